/*
 * Frequency units: Hz is 0, CPM 1 and Orders 2.
 */
namespace Common
{
    public enum VDCFrequencyUnit : int
    {
        Hz,
        CPM,
        Orders
    }
}
