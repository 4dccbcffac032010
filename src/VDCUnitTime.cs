/*
 * Seconds is 0, the default, and mS is 1.
 */
namespace Common
{
    public enum VDCUnitTime : int
    {
        Seconds,
        mS

    }
}
