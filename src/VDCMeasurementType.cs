/*
 * Measurement kinds 0 to 7, with Spectrum first at 0 and Bearing last at 7.
 */
namespace Common
{
    public enum VDCMeasurementType : int
    {
        Spectrum,
        DemodSpectrum,
        HighFreqSpectrum,
        Waveform,
        DemodWaveform,
        HighFreqWaveform,
        Reading,
        Bearing
    }
}
