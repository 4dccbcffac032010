/*
 * Postures with explicit codes 0 to 4, with SeatSurface as the default.
 */
namespace Common
{
    public enum VIPosture : int
    {
        SeatSurface = 0,
        SeatBack = 1,
        SittingFeet = 2,
        Standing = 3,
        Recumbent = 4
    }
}
