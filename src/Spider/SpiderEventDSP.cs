/*
 * An eight-word event record: ByteSize = 8 × 4 = 32 and DwordSize = 32 / 4 = 8. The int-backed
 * e_type fills the first word, followed by seven Int32 fields.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct SpiderEventDSP
    {
        [NonSerialized]
        public const int DwordSize = ByteSize / sizeof(uint);
        [NonSerialized]
        public const int ByteSize = 8 * sizeof(uint);

        public SpiderEventType e_type;
        public Int32 nActionNum;
        public Int32 nOffset;
        public Int32 fPrd;
        public Int32 nRes0;
        public Int32 nRes1;
        public Int32 nRes2;
        public Int32 nRes3;
    }
}
