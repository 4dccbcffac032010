using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Fixed-layout clock and status record.
    /// </summary>
    public struct REALTIMESTATUS
    {
        public UInt32 n1588;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] pLocalClockID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] pMasterClockID;

        /// <summary>
        /// 0 INITIAL.
        /// 1 FAULTY.
        /// 2 DISABLED.
        /// 3 LISTENING.
        /// 4 PRE_MASTER.
        /// 5 MASTER.
        /// 6 PASSIVE.
        /// 7 UNCALIBRATED.
        /// 8 SLAVE.
        /// </summary>
        public UInt32 nLocalClockState;

        public Int32 secondsOffset;
        public Int32 nanosecondsOffset;
        public Int32 secondsDelay;
        public Int32 nanosecondsDelay;

        /// <summary>
        /// 88 bytes: n1588 (4) + two 8-byte clock IDs (16) + state (4) + four offset/delay values
        /// (16) + twelve trailing UInt32 values (48).
        /// </summary>
        public static int Size
        {
            get { return 88; }
        }
        public UInt32 nDspRunOK;//the real time status of dsp run is ok
        public UInt32 nMico32OK;//the real time status of mico32 has run ok
        public UInt32 nReserved1;
        public UInt32 nReserved2;
        public UInt32 nReserved3;
        public UInt32 nReserved4;
        public UInt32 nReserved5;
        public UInt32 nReserved6;
        public UInt32 nReserved7;
        public UInt32 nReserved8;
        public UInt32 nReserved9;
        public UInt32 nReserved10;
    }

    /// <summary>
    /// SD 1102 PTP_IOCTL_GET_REALTIME_STATUS
    /// </summary>
    public struct REALTIMESTATUSWRAP
    {
        /// <summary>
        /// Computed from the marshalled layout rather than hard-coded. This record has no clock-ID
        /// arrays, and its offsets are unsigned.
        /// </summary>
        public int Size { get { return Marshal.SizeOf(this); } }
        public UInt32 n1588;

        /// <summary>
        /// 0 INITIAL.
        /// 1 FAULTY.
        /// 2 DISABLED.
        /// 3 LISTENING.
        /// 4 PRE_MASTER.
        /// 5 MASTER.
        /// 6 PASSIVE.
        /// 7 UNCALIBRATED.
        /// 8 SLAVE.
        /// </summary>
        public UInt32 nLocalClockState;

        public UInt32 secondsOffset;
        public UInt32 nanosecondsOffset;
        public UInt32 secondsDelay;
        public UInt32 nanosecondsDelay;

        public UInt32 nDspRunOK;//the real time status of dsp run is ok
        public UInt32 nMico32OK;//the real time status of mico32 has run ok
        public UInt32 nReserved1;
        public UInt32 nReserved2;
        public UInt32 nReserved3;
        public UInt32 nReserved4;
        public UInt32 nReserved5;
        public UInt32 nReserved6;
        public UInt32 nReserved7;
        public UInt32 nReserved8;
        public UInt32 nReserved9;
        public UInt32 nReserved10;
    }
}
