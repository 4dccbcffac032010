/*
 * Displacement limit handling: Disable, Abort, Alarm or All, numbered 0 to 3.
 */
namespace Common.Spider
{
    public enum DispLimitType
    {
        Disable,
        Abort,
        Alarm,
        All
    }
}
