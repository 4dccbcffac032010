/*
 * Tracks a running schedule: entry and loop totals and counters as ints, and the current entry's
 * elapsed and end times as doubles.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PLC_ScheduleRunState
    {
        public int nTotalEntry;
        public int nCurEntry;
        public int nTotalLoop;
        public int nCountLoop;
        public int nCountSmallLoop;
        public int nCountLargeLoop;
        public double nCurEntryCurrentTime;
        public double fCurEntryEndTime;
    }
}
