/*
 * Pressure units 0 to 4, with Pa as the default.
 */
namespace Common
{
    public enum VDCUnitPressure : int
    {
        Pa,
        uPa,
        Bar,
        PSI,
        KSI
    }
}
