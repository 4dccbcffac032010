/*
 * Event codes in blocks. UserEvent is 0x1000, and each later member without a value is one higher,
 * so ExceedHighTimeStatsAlarm is 0x1028 (4136). TEMP_CLEAN is 0x2000, IPCSendMessage 0x3000, and
 * the CAN bus codes start at 0x4000.
 */
namespace Common.Spider
{
    public enum SpiderEventType
    {
        UserEvent = 0x1000,
        /// <summary>
        /// Inserting a member anywhere in this run shifts every later code in the block.
        /// </summary>
        Trigger,
        ExceedHighAlarmLine,
        ExceedHighAbortLine,
        ExceedHighAlarmRMS,
        ExceedHighAbortRMS,
        BelowLowAlarmLine,
        BelowLowAbortLine,
        BelowLowAlarmRMS,
        BelowLowAbortRMS,
        LevelChanged,
        ReceivingDigitalInput,
        UserPressStop,
        AnyChannelOverloaded,
        ControlChannelOverloaded,
        ControlChannelLost,
        OutputReachMax,
        ChannelExceedsAlarmLimits,
        AverageNumberReached,
        DSALimitExceeded,
        ACPowerLost,
        LimitChannelLost,
        MonitorChannelLost,
        ConnectionLost,
        DownloadComplete,
        TriggerStartEvent,
        TriggerStopEvent,
        ExceedSlowLimitDSA,
        ExceedHighAlarmDSA,
        ExceedHighAbortDSA,
        BelowLowAlarmDSA,
        BelowLowAbortDSA,
        SensorOverloaded,
        ExceedHighTimeStatsPeak,
        ExceedHighTimeStatsRMS,
        TurnOnTurnOffRORSOR,
        DIOLimitOutputEvent,
        ExceedHighTimeStatsKurtosis,        
        HighRPMReached,
        LowRPMReached,
        ExceedHighTimeStatsAlarm,
        TEMP_CLEAN = 0x2000,
        IPCSendMessage = 0x3000,
        CANBusLowAlarm = 0x4000,
        /// <summary>
        /// The CAN bus codes after CANBusLowAlarm continue as 0x4001 to 0x4005.
        /// </summary>
        CANBusHighAlarm,
        CANBusAlarmValues,
        CANBusLowAbort,
        CANBusHighAbort,
        CANBusAbortValues
    }
}
