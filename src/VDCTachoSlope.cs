/*
 * Edge choice: Raising is 0 and Falling is 1.
 */
namespace Common
{
    public enum VDCTachoSlope : int
    {
        Raising = 0,
        Falling = 1
    }
}
