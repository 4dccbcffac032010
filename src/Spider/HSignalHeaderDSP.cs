/*
 * Header of eight four-byte fields, 32 bytes in total, matching ByteSize.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct HSignalHeaderDSP
    {
        public int nTotalSize;
        public int nValid;
        public int nBlockSize;//1
        /// <summary>
        /// fSampleRate is the only float; the other seven fields are ints.
        /// </summary>
        public float fSampleRate;
        public int nHSignalNum;//1
        public int nControlStrategy;
        public int nAdvancedFlags;
        public int nReserved4;
        [NonSerialized]
        public const int ByteSize = 32;
    }
}
