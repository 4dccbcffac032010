/*
 * Raw readings grouped per numbered slot: four eight-wide groups (nOrigData, fTempCur, nTempBegin,
 * nTempEnd), then two ten-wide groups (fCurrentIn, fCurrentInByUnit). Every field is a four-byte
 * int or float in declaration order, so the struct has no padding and slot n of each group sits at
 * a fixed offset.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct CECORIGDATAINFO
    {
        public int nOrigData1;
        public int nOrigData2;
        public int nOrigData3;
        public int nOrigData4;
        public int nOrigData5;
        public int nOrigData6;
        public int nOrigData7;
        public int nOrigData8;

        public float fTempCur1;
        public float fTempCur2;
        public float fTempCur3;
        public float fTempCur4;
        public float fTempCur5;
        public float fTempCur6;
        public float fTempCur7;
        public float fTempCur8;

        public int nTempBegin1;
        public int nTempBegin2;
        public int nTempBegin3;
        public int nTempBegin4;
        public int nTempBegin5;
        public int nTempBegin6;
        public int nTempBegin7;
        public int nTempBegin8;

        public int nTempEnd1;
        public int nTempEnd2;
        public int nTempEnd3;
        public int nTempEnd4;
        public int nTempEnd5;
        public int nTempEnd6;
        public int nTempEnd7;
        public int nTempEnd8;

        /// <summary>
        /// The current groups have ten slots, two more than the eight-slot groups above, so slot
        /// indices do not line up across all groups.
        /// </summary>
        public float fCurrentIn1;
        public float fCurrentIn2;
        public float fCurrentIn3;
        public float fCurrentIn4;
        public float fCurrentIn5;
        public float fCurrentIn6;
        public float fCurrentIn7;
        public float fCurrentIn8;
        public float fCurrentIn9;
        public float fCurrentIn10;

        public float fCurrentInByUnit1;
        public float fCurrentInByUnit2;
        public float fCurrentInByUnit3;
        public float fCurrentInByUnit4;
        public float fCurrentInByUnit5;
        public float fCurrentInByUnit6;
        public float fCurrentInByUnit7;
        public float fCurrentInByUnit8;
        public float fCurrentInByUnit9;
        public float fCurrentInByUnit10;
        
        /// <summary>
        /// 52 four-byte fields (8 × 4 + 10 × 2 = 52), and 52 × 4 = 208 bytes; adding or removing a
        /// field changes the size this constant must match.
        /// </summary>
        public const int ByteSize = 208;
    }
}
