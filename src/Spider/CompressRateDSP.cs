/*
 * Two 16-byte records, an element and a header, each made of four four-byte fields that match its
 * ByteSize.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct CompressRateElemDSP
    {
        [NonSerialized]
        public const int ByteSize = 16;
        /// <summary>
        /// A frequency and dB value pair; the two reserved ints fill the element out to 16 bytes.
        /// </summary>
        public float fFreq;
        public float fDbValue;
        public int nReserved1;
        public int nReserved2;

    }

    [Serializable]
    public struct CompressRateHeaderDSP
    {
        [NonSerialized]
        public const int ByteSize = 16;
        /// <summary>
        /// Total size and element count come first; the two reserved ints complete the 16-byte
        /// header.
        /// </summary>
        public int nTotalSize;
        public int nCompressRateNum;
        public int nReserved1;
        public int nReserved2;

    }
}
