/*
 * 16-byte header of four ints: total size, element count and two reserved fields.
 */
namespace Common.Spider
{
    [System.Serializable]
    public struct DCOffsetHeaderDSP
    {
        [System.NonSerialized]
        public const int ByteSize = 16;
        public int nTotalSize;
        public int nDCOffsetElemNum;
        public int nReserved2;
        public int nReserved3;
    }
}
