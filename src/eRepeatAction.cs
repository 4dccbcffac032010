/*
 * Repeat schedules numbered 0 to 4: every day, weekly, interval days, month days, custom days.
 */
namespace Common
{
    public enum eRepeatAction
    {
        Everyday =0,
        Weekly =1,
        IntervalDays=2,
        MonthDays=3,
        CustomDays=4
    }
}
