/*
 * PID identifiers 0 to 4: heat, cool, humidity, dehumidify, compressor.
 */
namespace Common.Spider
{
    public enum EVT_PID_Define
    {
        Spider101_PID_Heat,
        Spider101_PID_Cool,
        Spider101_PID_Hum,
        Spider101_PID_Dehum,
        SPIDER101_PID_COMP,
    }
}
