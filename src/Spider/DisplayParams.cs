/*
 * Display state made of 16 four-byte fields, 64 bytes: flag, status, accepted and total frame
 * counts, average count, output peak, DIO status, then nine reserved ints.
 */
namespace Common.Spider
{
    public struct DISPLAYPARAMS
    {
        public int nDisplayFlag;
        public int nDisplayStatus;
        public int nAcceptedFrameNum;
        public int nTotalFrameNum;
        public int nAverageNum;
        public float fOutputPeak;
        public int nDIOStatus;
        public int nReserved8;
        public int nReserved9;
        public int nReserved10;
        public int nReserved11;
        public int nReserved12;
        public int nReserved13;
        public int nReserved14;
        public int nReserved15;
        public int nReserved16;
    }
}
