/*
 * Two comparison senses: Exceed is 0 and Beneath is 1.
 */
namespace Common
{
    public enum VDCAlarmCriteria : int
    {
        Exceed,
        Beneath
    }
}
