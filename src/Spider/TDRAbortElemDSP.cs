using System;

namespace Common.Spider
{
    //	Note : Make sure the dwords are aligned to sizeof(uint)
    public struct TDRAbortElemDSP
    {
        public long nIndex;
        public float fHighAbort;
        public float fLowAbort;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;

        [NonSerialized]
        public const int ByteSize = 8 * sizeof(uint);
    }
}
