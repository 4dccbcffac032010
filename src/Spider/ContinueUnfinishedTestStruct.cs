/*
 * Fixed 256-byte record for continuing an unfinished test: schedule position, loop counters,
 * elapsed and remaining counts and seconds, sweep and dwell state, level and status flags. Every
 * field is a four-byte int, uint or float in declaration order, so each field's offset is four
 * times its position.
 */
using System;

namespace Common.Spider
{
    public struct ContinueUnfinishedTestStruct
    {
        /// <summary>
        /// 64 four-byte fields × 4 = 256 bytes, reserved fields included.
        /// </summary>
        [NonSerialized]
        public const int ByteSize= 256;

        public uint nVCSType;
        public uint  nCurCloseLoopControlFlag;
        public uint nCurScheduleTimerFlag;
        public uint nTotalScheduleEntryNum;
        public uint nCurScheduleEntryIndex;
        public uint nCurScheduleEntryType;

        public uint nCurEntryInLoopFlag;
        public uint nCurLoopCount1;
        public uint nCurLoopCount2;
        public uint nCurLoopCount3;
        public int nCurSinglePulseFlag;
        public int nCurInvPulseFlag;

        /// <summary>
        /// Remaining counts are signed int while elapsed counts are uint, so only the remaining
        /// values can go negative.
        /// </summary>
        public int nTotalRemainingCount;
        public uint nTotalElapsedCount;
        public uint nCurEntryElapsedCount;
        public int nCurEntryRemainingCount;

        public float fTotalRemainingSeconds;//总剩余秒数
        public float fTotalElapsedSeconds;//总历时秒数
        public float fCurEntryElapsedSeconds;//本入口的历时秒数
        public float fCurEntryRemainingSeconds;//本入口的剩余时间秒数

        public int nSweepDirection;//正扫或者反扫(1或者-1)
        public int nReleaseHoldStatus;
        public uint nSineDwellListEntryElapsed;
        public uint nSineDwellListEntryRemaining;

        public float fCurSweepFrequency;
        public float fSweepRate;
        public float fDwellListEntryRemaining;
        public float fDwellListEntryElapsed;

        public float fFullLevelElapsed;
        public float fTargetLevel;
        public float fReserved1;
        public float fReserved2;

        public uint nBroadBand;

        public uint nRORStatus;

        public uint nSORStatus;

        public uint nResumeValidFlag;

        public uint nSweepNum;

        public uint nAbortOnOff;

        //IndexOfLoop
        public uint nLoopIndex1;
        public uint nLoopIndex2;
        public uint nLoopIndex3;
        /// <summary>
        /// nReserved9 through nReserved31 are 23 uints that fill the record to 256 bytes; a new
        /// field should take the place of one of them so the size stays the same.
        /// </summary>
        public uint nReserved9;
        public uint nReserved10;
        public uint nReserved11;
        public uint nReserved12;
        public uint nReserved13;
        public uint nReserved14;
        public uint nReserved15;
        public uint nReserved16;
        public uint nReserved17;
        public uint nReserved18;
        public uint nReserved19;
        public uint nReserved20;
        public uint nReserved21;
        public uint nReserved22;
        public uint nReserved23;
        public uint nReserved24;
        public uint nReserved25;
        public uint nReserved26;
        public uint nReserved27;
        public uint nReserved28;
        public uint nReserved29;
        public uint nReserved30;
        public uint nReserved31;
    }
}
