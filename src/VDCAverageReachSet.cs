/*
 * NotStop is 0, the default, and Stop is 1.
 */
namespace Common
{
    public enum VDCAverageReachSet : int
    {
        NotStop,
        Stop
    }
}
