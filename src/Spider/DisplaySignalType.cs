/*
 * Signal quantities for display, such as RMS, peak, mean, RPM and time stream.
 */
namespace Common.Spider
{
    public enum DisplaySignalType
    {
        RMS,
        Pk,
        PkPk,
        Mean,
        RPM,
        SignedPeak,
        PeakFrequency,
        TimeStream,
        OverallRMS,
        MaxPeak
    }
}
