namespace Common.Spider
{
    /// <summary>
    /// AD and SD can handle combined such as AD&amp;CL
    /// </summary>
    public enum DisplayStatusType
    {
        /// <summary>
        /// Control Peak
        /// </summary>
        CtrlPeak,
        /// <summary>
        /// Demand Peak
        /// </summary>
        DemantPeak,
        /// <summary>
        /// Control RMS
        /// </summary>
        CtrlRMS,
        /// <summary>
        /// Demand RMS
        /// </summary>
        DemandRMS,
        /// <summary>
        /// Frequency
        /// </summary>
        Frequency,
        /// <summary>
        /// Current Level
        /// </summary>
        CurrentLevel,
        /// <summary>
        /// Current Drive
        /// </summary>
        CurrentDrive,
        /// <summary>
        /// Full Level
        /// </summary>
        FullLevel,
        /// <summary>
        /// Total
        /// </summary>
        Total,
        /// <summary>
        /// Normalized RMS
        /// </summary>
        RMSError,//Normalized RMS
        /// <summary>
        /// Average number（only for RandomVibration and MultiTone）
        /// </summary>
        AverageNumber,

        /// <summary>
        /// 当前Run Entry的剩余试验时间
        /// </summary>
        RemainingRunEntryTime,
        /// <summary>
        /// Implicit value 12, the last of the low block; members from CtrlPeak count from 0, so
        /// inserting one shifts every value up to here but none from CurrentPhase on.
        /// </summary>
        RemainingTestTime,
        /// <summary>
        /// Current Phase[0,360])
        /// </summary>
        CurrentPhase=100,
        /// <summary>
        /// Target Phase
        /// </summary>
        TargetPhase,
        /// <summary>
        /// ScheduledDurationTime. 剩余的持续时间
        /// </summary>
        ScheduledDurationTime,
        /// <summary>
        /// ScheduledDurationCycles. 剩余的持续周期
        /// </summary>
        ScheduledDurationCycles,
        /// <summary>
        /// Curent Remaining Cycles. 剩余周期
        /// </summary>
        RemainingCycles,

        /// <summary>
        /// CurrentPhase restarts numbering at 100, so TargetPhase is 101, ScheduledDurationTime
        /// 102, ScheduledDurationCycles 103, RemainingCycles 104 and this one 105.
        /// </summary>
        EstimatedDwellEndTime
    }
}
