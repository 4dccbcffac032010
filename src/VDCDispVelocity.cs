/*
 * Display forms 0 to 4, with the two dB forms at 3 and 4.
 */
namespace Common
{
    public enum VDCDispVelocity : int
    {
        RMS,
        Peak,
        Peakpeak,
        vdB_SI,
        vdB_US
    }
}
