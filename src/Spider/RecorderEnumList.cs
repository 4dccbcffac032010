/*
 * Defines int-based enums for recording: trigger events, alarm and abort conditions, relative
 * start, item type, repeat mode, destination and data-halving method. All values are written out,
 * so stored or cast integers keep their meaning if members are reordered.
 */
namespace Common.Spider
{
    public enum RecordEvent:int
    {
        Manually = 0,
        MeasureStart = 1,
        ScheduleTime = 2,
        Trigger = 3,
        DigitIO = 4,
        LimitExceed = 5,
        TimeStatusExcceed=6
    }
    
    public enum RecordCondition:int
    {
        /// <summary>
        /// Adding 4 to each of 0–3 gives its Stop variant; for example, HighAbort 1 becomes
        /// HighAbortStop 5.
        /// </summary>
        HighAlarm =0,
        HighAbort=1,
        LowAlarm=2,
        LowAbort=3,
        HighAlarmStop=4,
        HighAbortStop=5,
        LowAlarmStop=6,
        LowAbortStop=7,
        CircularBuffer=8, 
        Repeat = 9,
        HighRPMStart = 10,
        LowRPMStop = 11,
    }

    public enum RelativeOption:int
    {
        StartFromZero = 0,
        StartFromRecord = 1,
    };

    public enum RecordingItemType : int
    {
        RecordingItem = 0,
        RunResultItem = 1
    };

    public enum RecordRepeatOption : int
    {
        NoRepeat = 0,
        RepeatByEvent = 1,
        RepeatByInterval = 2
    };

    public enum RecordDesOption:int
    {
        PC = 0,
        NAS = 1,
        Flash = 2
    };


    public enum ReduceHalftDataType:int
    {
        // Please do not change, the order will affect the historical archived data.
        KeepTheFirstHalf = 0,
        KeepTheLastHalf = 1,
        KeepTheMiddleHalf = 2,
        ApplyLPFThenDecimation = 3,
    }
}
