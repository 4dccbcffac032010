/*
 * Curve kinds 0 to 6. Normal is 0, so a default value means Normal.
 */
namespace Common
{
    public enum VDCCurveType : int
    {
        Normal,
        BandPeakAlarmCurve,
        BandPowerAlarmCurve,
        TrendAlarmCurve,
        EnvelopeAlarmCurve,
        BaselineCurve,
        NumericAlarmCurve,
    }
}
