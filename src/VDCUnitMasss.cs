/*
 * Mass units 0 to 3, with kg as the default.
 */
namespace Common
{
    public enum VDCUnitMasss : int
    {
        kg,
        g,
        lb,
        Ounce
    }
}
