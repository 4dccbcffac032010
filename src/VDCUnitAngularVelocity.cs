/*
 * Angular velocity units 0 to 2, with RPM at 2.
 */
namespace Common
{
    public enum VDCUnitAngularVelocity : int
    {
        Rad_s,
        Degree_s,
        RPM
    }
}
