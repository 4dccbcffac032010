/*
 * None is 0; Frequency, Order, Lines and Percent follow as 1 to 4.
 */
namespace Common
{
    public enum OrderSliceType
    {
        None = 0,
        Frequency,
        Order,
        Lines,
        Percent
    }
}
