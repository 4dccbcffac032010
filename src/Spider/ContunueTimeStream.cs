/*
 * Time stream modes with explicit values 0 to 2: reset to zero, or a time span paired with
 * absolute or test time.
 */
namespace Common.Spider
{
    public enum ContunueTimeStream
    {
        Reset0ForTest=0,
        TimeSpanAndAbsoluteTime=1,
        TimeSpanAndTestTime=2
    }
}
