/*
 * Save options as single distinct bits from 0x0001 to 0x0100, so they combine with OR. For
 * example, WithInterval | WithTriggered is 0x0005, and None (0) sets no bit.
 */
namespace Common
{
    [System.Flags]
    public enum PASaveMode
    {
        None = 0,

        WithInterval = 0x0001,
        WithAverageNumberReached = 0x0002,
        WithTriggered = 0x0004,

        Continuously = 0x0008,
        ContinuouslyRecord = 0x0010,

        EachEndOfSection = 0x0020,
        EachEndOfBatchPro = 0x0040,
        OneFrameOfBatchPro = 0x0080,

        //FD/SRS/Damping
        ContinuouslyRecordWithFirstTriggered = 0x0100,
    }
}
