/*
 * A header for TDR data: total sizes, a Guid, frame, abort element and block counts, sample rate,
 * start offset, scaling factor and total RMS. Not marked serializable; ByteSize states 22 ints, 88
 * bytes.
 */
using System;

namespace Common.Spider
{
    //	Note : Make sure the dwords are aligned to sizeof(uint)
    public struct TDRDataHeaderDSP
    {
        public int nTotalSize;
        public long nTotalDataSize;
        public Guid guid;
        public int nIndex;
        public int nTotalFrameNum;
        public int nFrameSize;
        public int nAbortElemNum;
        public int nAbortType;
        public int nBlockSize;
        public int nPreTestNodeNum;
        public float fSampleRate;
        public Double dXStart;
        public float fDataFactor;
        public Single fTotalRMS;
        public Int32 nReserved9;

        [NonSerialized]
        public const int ByteSize = 22 * sizeof(int);
    }
}
