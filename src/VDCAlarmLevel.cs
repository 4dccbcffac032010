/*
 * Codes 0 to 16 in order. Warning, Alert and Danger each start a run of five, at 1, 6 and 11, and
 * Dead is 16.
 */
namespace Common
{
    public enum VDCAlarmLevel : int
    {
        NotSpecified,
        Warning,
        WarningPositive,
        WarningNegative,
        WarningAboveThreshold,
        WarningBelowThreshold,
        Alert,
        AlertPositive,
        AlertNegative,
        AlertAboveThreshold,
        AlertBelowThreshold,
        Danger,
        DangerPositive,
        DangerNegative,
        DangerAboveThreshold,
        DangerBelowThreshold,
        Dead
    }
}
