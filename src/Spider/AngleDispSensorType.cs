/*
 * Four angle displacement sensor arrangements, horizontal or vertical, numbered 0 to 3.
 */
namespace Common.Spider
{
    public enum AngleDispSensorType
    {
        HorPushPush1,
        HorPushPush2,
        HorPushPull,
        VerTwoSensor
    }
}
