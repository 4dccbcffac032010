/*
 * Sources of test log entries with explicit values 0 to 10, from System to Battery.
 */
namespace Common
{
    public enum eTestLogSource
    {
        System=0,
        AnalogInput=1,
        DigitalInput=2,
        ADSB=3,
        Satellite=4,
        GPS=5,
        User=6,
        RTC=7,
        Idle=8,
        Temp=9,
        Battery=10
    }
}
