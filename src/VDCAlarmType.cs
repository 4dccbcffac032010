/*
 * Alarm kinds 0 to 4, with NotSpecified as the zero default.
 */
namespace Common
{
    public enum VDCAlarmType : int
    {
        NotSpecified,
        BandPeak,
        BandPower,
        Envelope,
        Numeric
    }      
}
