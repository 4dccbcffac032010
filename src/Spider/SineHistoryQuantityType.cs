/*
 * Numbering starts at 1, so zero names no member.
 */
namespace Common.Spider
{
    public enum SineHistoryQuantityType
    {
        Cycle  = 1,
        Time,
        Peak,
        Frequency
    }
}
