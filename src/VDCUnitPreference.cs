/*
 * US is 0, so a default preference is US; SI is 1.
 */
namespace Common
{
    public enum VDCUnitPreference : int
    {
        US,
        SI

    }
}
