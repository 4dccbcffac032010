/*
 * Linear is 0, the default, and Log is 1.
 */
namespace Common
{
    public enum VDCPlotAxisType : int
    {
        Linear,
        Log
    }
}
