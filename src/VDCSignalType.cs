/*
 * Signal kinds 0 to 3, with Waveform as the default.
 */
namespace Common
{
    public enum VDCSignalType : int
    {
        Waveform,
        Specturm,
        Reading,
        Trend
    }
}
