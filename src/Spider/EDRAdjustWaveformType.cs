/*
 * Waveform choices for adjustment: sine, half sine or DC.
 */
namespace Common.Spider
{
    public enum EDRAdjustWaveformType
    {
        Sine,
        HalfSine,
        DC
    }
}
