/*
 * Profile header whose ByteSize of 32 matches seven ints and one float at four bytes each.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct ProfileHeaderDSP
    {
        public int nTotalSize;
        public int IsSignal;
        public int nNodeNum;
        public int nRor;
        public int nSor;
        public int nShockAbortStartPoint;
        public float fProfileRMS;
        public int nReserved5;
        [NonSerialized]
        public const int ByteSize = 0x20;
    }
}
