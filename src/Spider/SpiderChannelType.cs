/*
 * Channel roles 0 to 6; None (0) is the default.
 */
namespace Common.Spider
{
    public enum SpiderChannelType
    {
        None = 0,
        ControlOnly= 1,
        ControlLimit= 2,
        MonitorOnly= 3,
        MonitorLimit= 4,
        Monitor= 5,
        COLA= 6
    }
}
