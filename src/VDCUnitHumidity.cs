/*
 * There is a single member, so Percent at 0 is also the default.
 */
namespace Common
{
    public enum VDCUnitHumidity : int
    {
        Percent
    }
}
