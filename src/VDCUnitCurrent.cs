/*
 * Current units: Ampere is 0 and Milliampere is 1.
 */
namespace Common
{
    public enum VDCUnitCurrent : int
    {
        Ampere,
        Milliampere,
    }
}
