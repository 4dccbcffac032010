/*
 * Selects which part of an absolute timestamp is used: date, time, or All.
 */
namespace Common.Spider
{
    public enum AbsoluteOption
    {
        Date,
        Time,
        All
    }
}
