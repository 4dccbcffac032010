/*
 * Six groups of ten four-byte fields with no padding: nOrigData, fTempCur, nTempBegin, nTempEnd,
 * fCurrentIn and fCurrentInByUnit. The 60 fields match ByteSize, so the struct maps onto a flat
 * block.
 */
using System;

namespace Common.Spider
{
    /// <summary>
    /// ByteSize is 60 dwords, which is 240 bytes. Each group of fields runs over indices 1 to 10.
    /// </summary>
    public struct THVORIGDATAINFO
    {
        /// <summary>
        /// Adding a slot to any group raises ByteSize by 4 and shifts the offset of every later
        /// field.
        /// </summary>
        public const int ByteSize = 60 * sizeof(uint);

        public Int32 nOrigData1;
        public Int32 nOrigData2;
        public Int32 nOrigData3;
        public Int32 nOrigData4;
        public Int32 nOrigData5;
        public Int32 nOrigData6;
        public Int32 nOrigData7;
        public Int32 nOrigData8;
        public Int32 nOrigData9;
        public Int32 nOrigData10;
        public Single fTempCur1;
        public Single fTempCur2;
        public Single fTempCur3;
        public Single fTempCur4;
        public Single fTempCur5;
        public Single fTempCur6;
        public Single fTempCur7;
        public Single fTempCur8;
        public Single fTempCur9;
        public Single fTempCur10;
        /// <summary>
        /// nTempBegin and nTempEnd are Int32 between Single groups, so read each group with its own
        /// type, never the whole block as floats.
        /// </summary>
        public Int32 nTempBegin1;
        public Int32 nTempBegin2;
        public Int32 nTempBegin3;
        public Int32 nTempBegin4;
        public Int32 nTempBegin5;
        public Int32 nTempBegin6;
        public Int32 nTempBegin7;
        public Int32 nTempBegin8;
        public Int32 nTempBegin9;
        public Int32 nTempBegin10;
        public Int32 nTempEnd1;
        public Int32 nTempEnd2;
        public Int32 nTempEnd3;
        public Int32 nTempEnd4;
        public Int32 nTempEnd5;
        public Int32 nTempEnd6;
        public Int32 nTempEnd7;
        public Int32 nTempEnd8;
        public Int32 nTempEnd9;
        public Int32 nTempEnd10;
        /// <summary>
        /// Group g (counting from 0) slot k sits at offset (g × 10 + k − 1) × 4: fCurrentIn3 is at
        /// (40 + 2) × 4 = 168.
        /// </summary>
        public Single fCurrentIn1;
        public Single fCurrentIn2;
        public Single fCurrentIn3;
        public Single fCurrentIn4;
        public Single fCurrentIn5;
        public Single fCurrentIn6;
        public Single fCurrentIn7;
        public Single fCurrentIn8;
        public Single fCurrentIn9;
        public Single fCurrentIn10;
        public Single fCurrentInByUnit1;
        public Single fCurrentInByUnit2;
        public Single fCurrentInByUnit3;
        public Single fCurrentInByUnit4;
        public Single fCurrentInByUnit5;
        public Single fCurrentInByUnit6;
        public Single fCurrentInByUnit7;
        public Single fCurrentInByUnit8;
        public Single fCurrentInByUnit9;
        public Single fCurrentInByUnit10;
    };
}
