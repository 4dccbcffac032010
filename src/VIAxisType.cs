/*
 * Axis codes X, Y and Z are set explicitly to 0, 1 and 2.
 */
namespace Common
{
    public enum VIAxisType : int
    {
        X = 0,
        Y = 1,
        Z = 2,
    }
}
