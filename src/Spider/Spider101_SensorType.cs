/*
 * Sensor kinds 0 to 6; None (0) is the default, so an unset field reads as no sensor.
 */
namespace Common.Spider
{
    public enum Spider101_SensorType
    {
        None = 0,
        TemperaturePT1000 = 1,
        TemperaturePT100 = 2,
        TemperatureT = 3,
        TemperatureK = 4,
        CurrentIn = 5,
        CurrentOut = 6
    };
}
