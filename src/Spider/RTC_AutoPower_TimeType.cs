/*
 * Lists auto-power time modes whose implicit values run 0 to 7 in declared order, so inserting a
 * member shifts every later value.
 */
namespace Common.Spider
{
    public enum RTC_AutoPower_TimeType:int
    {
        AutoPower_TimeType_Disable,
        AutoPower_TimeType_EverySecond,
        AutoPower_TimeType_SS_Match,	
        AutoPower_TimeType_MMSS_Match,
        AutoPower_TimeType_HHMMSS_Match,
        AutoPower_TimeType_DTDTHHMMSS_Match,
        AutoPower_TimeType_DYDYHHMMSS_Match,
        AutoPower_TimeType_Always
    }
}
