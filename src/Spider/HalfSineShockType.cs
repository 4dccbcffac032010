/*
 * Shock modes with explicit values 0 to 4, with Custom last.
 */
namespace Common.Spider
{
    /// <summary>
    /// shock的模式，以后应该都用此结构
    /// </summary>
    public enum HalfSineShockType
    {
        TriggerThreshold=0,
        LockCondition1=1,
        LockCondition2=2,
        PowerDown=3,
        Custom=4
    }
}
