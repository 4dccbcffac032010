/*
 * Frequency units 0 to 4. Hz is 1, not 0.
 */
namespace Common
{
    public enum VDCUnitFrequency : int
    {
        mHz,
        Hz,
        KHZ,
        MHZ,
        Rad_s
    }
}
