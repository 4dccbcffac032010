/*
 * Chart kinds numbered 0 to 8, with None as the zero default.
 */
namespace Common
{
    public enum VDCChartType : int
    {
        None,
        Trend,
        Spectrum,
        Waveform,
        BodePlot,
        Demod,
        TextPane,
        Orbit,
        Waterfall
    }
}
