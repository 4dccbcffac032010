/*
 * Edge or level triggering, high or low; HighEdge (0) is the default.
 */
namespace Common.Spider
{
    public enum SpiderTriggerType
    {
        HighEdge = 0,
        LowEdge,
        HighLevel,
        LowLevel
    }
}
