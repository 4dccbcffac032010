/*
 * Explicit codes 0 to 3, with Health at 0 as the default.
 */
namespace Common
{
    public enum VIApplication : int
    {
        Health = 0,
        Comfort = 1,
        Perception = 2,
        MotionSickness = 3,
    }
}
