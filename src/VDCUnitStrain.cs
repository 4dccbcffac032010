/*
 * strain is 0, the default, and microstrain is 1.
 */
namespace Common
{
    public enum VDCUnitStrain : int
    {
        strain,
        microstrain
    }
}
