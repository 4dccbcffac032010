/*
 * Angle units: Rad is 0 and Degree is 1.
 */
namespace Common
{
    public enum VDCUnitAngle : int
    {
        Rad,
        Degree
    }
}
