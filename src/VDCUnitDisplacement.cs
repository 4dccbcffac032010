/*
 * Eight displacement units 0 to 7: metric first, then Foot, Inch and Mil.
 */
namespace Common
{
    public enum VDCUnitDisplacement : int
    {
        Meter,
        Centimeter,
        Millimeter,
        Micron,
        Nano,
        Foot,
        Inch,
        Mil
    }
}
