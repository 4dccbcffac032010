/*
 * The values are implicit and consecutive, 0 to 20 over 21 members, so inserting or moving a
 * member shifts every later value and breaks the match with analysisfunctionNames.
 */
namespace Common
{
    /// <summary>
    /// In the order of ConstantEnumList.analysisfunctionNames; Custom is 0.
    /// </summary>
    public enum AnalysisFunctionType
    {
        Custom,
        DataConditioning,
        TransientCapture,
        LinearSpectrum,
        AutoPowerSpectrum,
        GRS,
        FrequencyResponse,
        OctaveAnalysis,
        SoundLevelMeterAnalysis,
        LimitTest,
        OrderTracking,
        RealtimeFilter,
        SweptSine,
        SRS,
        Balance,
        Histogram,
        MDAFRF,
        Correlation,
        AutoCorrelation,
        ZOOMFFT,
        WholeBodyVibration
    }
}
