/*
 * Channel categories numbered 0 to 6, with None at 0, then vibration, temperature, humidity and
 * others.
 */
namespace Common.Spider
{
    public enum ChannelCategory
    {
        None,
        Vibration,
        Temperature,
        Humidity,
        StrainGage,
        Acceleration,
        Velocity
    }
}
