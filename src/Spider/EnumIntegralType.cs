/*
 * Integration target: velocity at 0 or displacement at 1.
 */
namespace Common.Spider
{
    public enum EnumIntegralType
    {
        Velocity,
        Displace
    }
}
