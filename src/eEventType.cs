/*
 * Event trigger codes grouped by hundreds: key press 1, timed events 101 to 105, idle 200 to 202,
 * low battery 203 and 204, high temperature 300 to 302, limit alarm 400, digital inputs 500 to
 * 513, messages 600 to 800, overload 1100, and schedule and power events 1200 to 1203. UnDefine is
 * -1.
 */
namespace Common
{
    public enum eEventType
    {
        UnDefine = -1,

        UserPressKey = 1,

        RTC_EveryDay_AtTime = 101,
        RTC_EveryWeek_AtTime = 102,
        RTC_DayDuration_AtTime = 103,
        RTC_MonthDayDuration_AtTime = 104,
        RTC_CustomDay_AtTime = 105,

        Idle_SleepMode = 200,
        Idle_HibernateMode = 201,
        Idle_PowerOff = 202,

        LowBattery_Nofity = 203,
        LowBattery_HibernateMode = 204,

        HighTemperature_SleepMode = 300,
        HighTemperature_HibernateMode = 301,
        HighTemperature_PowerOff = 302,

        LimitAlam = 400,

        /// <summary>
        /// Digital input n rises at 500 + 2(n − 1) and falls one higher; for example, input 3 gives
        /// 504 and 505.
        /// </summary>
        DigitInputRise1 = 500,
        DigitInputFall1 = 501,
        DigitInputRise2 = 502,
        DigitInputFall2 = 503,
        DigitInputRise3 = 504,
        DigitInputFall3 = 505,
        DigitInputRise4 = 506,
        DigitInputFall4 = 507,
        DigitInputRise5 = 508,
        DigitInputFall5 = 509,
        DigitInputRise6 = 510,
        DigitInputFall6 = 511,
        DigitInputRise7 = 512,
        DigitInputFall7 = 513,

        ReceivedADSBMessage = 600,

        ReceivedGPSBMessage = 700,

        Received4GLTEMessage = 800,

        ChannelOverload = 1100,

        MasterScheduleComplete = 1200,

        PowerOn = 1201,
        
        MasterSchedule = 1202,
        
        CSASchedule = 1203
    }
}
