/*
 * Display forms 0 to 4, with RMS as the zero default.
 */
namespace Common
{
    public enum VDCDispAcceleration : int
    {
        RMS,
        Peak,
        Peakpeak,
        adB_SI,
        adB_US
    }
}
