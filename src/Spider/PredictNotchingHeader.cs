/*
 * Fixed-size header of int settings, float rate, frequency and RMS values, and reserved arrays.
 */
namespace Common.Spider
{
    using System;
    using System.Runtime.InteropServices;

    public struct PredictNotchingHeader
    {
        public int nTotalSize;
        public int nMultiResolutionFlag;
        public int nHCohFlag;
        public int nBlockSize;
        public int nSineHType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=11)]
        public int[] nReserved;
        public float fSampleRate;
        public float fLowFreq;
        public float fHighFreq;
        public float fCurControlRMS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=12)]
        public float[] fReserved;
        /// <summary>
        /// 128 bytes = 5 ints (20) + 11 reserved ints (44) + 4 floats (16) + 12 reserved floats
        /// (48); a const takes no space in the layout.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 0x80;
    }
}
