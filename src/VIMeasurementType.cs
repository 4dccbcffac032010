/*
 * Explicit codes 0 to 4, with WholeBody at 0 as the default.
 */
namespace Common
{
    public enum VIMeasurementType : int
    {
        WholeBody = 0,
        HandArm = 1,
        BuildingISO2003 = 2,
        BuildingBS2008 = 3,
        ShipCabin = 4,
    }
}
