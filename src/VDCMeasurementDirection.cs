/*
 * Direction codes: None is 0, then X, Y and Z are 1 to 3.
 */
namespace Common
{
    public enum VDCMeasurementDirection : int
    {
        None,
        X,
        Y,
        Z
    }
}
