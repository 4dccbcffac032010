using System;

namespace Common.Spider
{
    [Serializable]
    public struct EventHeaderDSP
    {
        /// <summary>
        /// The total length = sizeof(EventHeaderDSP) + sizeof(EventDSP)*nEventNum;
        /// </summary>
        public int nTotalSize;
        /// <summary>
        /// The description for eF_Dwell
        /// </summary>
        public int nEventNum;
       
        public int nRes0;
        public int nRes1;
        public int nRes2;
        public int nRes3;
        public int nRes4;
        public int nRes5;
        /// <summary>
        /// DwordSize counts 4-byte words: 8 × 4 = 32, equal to ByteSize, so the two change
        /// together.
        /// </summary>
        [NonSerialized]
        public const int DwordSize = 8;
        [NonSerialized]
        public const int ByteSize = 32;

    }
}
