/*
 * Eight acceleration units coded 0 to 7, from MeterPerSquareSec to Gal.
 */
namespace Common
{
    public enum VDCUnitAcceleration : int
    {
        MeterPerSquareSec,
        CentimeterPerSquareSec,
        MillimeterPerSquareSec,
        Gravity,
        FootPerSquareSec,
        InchPerSquareSec,
        MilPerSquareSec,
        Gal
    }
}
