/*
 * Force units coded 0 to 5, with Newton as the default.
 */
namespace Common
{
    public enum VDCUnitForce : int
    {
        Newton,
        Dyne,
        Kgf,
        KIPF,
        LBF,
        OZF
    }
}
