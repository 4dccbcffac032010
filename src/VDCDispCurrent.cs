/*
 * Display forms 0 to 3, with RMS as the zero default.
 */
namespace Common
{
    public enum VDCDispCurrent : int
    {
        RMS,
        Peak,
        Peakpeak,
        dB
    }
}
