using System;

namespace Common.Spider
{
    //	Note : Make sure the dwords are aligned to sizeof(uint)
    [Serializable]
    public struct SpiderChannelLimitHeader
    {
        /// <summary>
        /// nTotalSize is counted in dwords, not bytes, and includes this header.
        /// </summary>
        public Int32 nTotalSize;        //[I]	Total Channel Limit Size in DWORD(already include its own size)
        public Int32 IsSignal;			//[I]	Indicate if need for new software 
        public Int32 nType;				//[I]	CHANNEL_TYPE

        public Int32 nListNum;			//[I]	Number of Limit Segment
        public Single fNotchTolerance;	//[F]	Notch tolerance percentage
        public Int32 nApplyNotchingWithLowLevel; // [I] notching applied to low level or not (TRUE or FALSE)

        public Int32 nTimeLimitSize;
        /// <summary>
        /// The two Int16 fields share one dword. With the seven 32-bit fields before them, that
        /// makes the 8 dwords of ByteSize.
        /// </summary>
        public Int16 fOverlap;			//[I]
        public Int16 fTotal;			//[I]

        /// <summary>
        /// 8 × 4 gives 32 bytes.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 8 * sizeof(uint);
    }
}
