/*
 * Display forms 0 to 3: RMS is 0 and dB is 3.
 */
namespace Common
{
    public enum VDCDispDisplacement : int
    {
        RMS,
        Peak,
        Peakpeak,
        dB
    }
}
