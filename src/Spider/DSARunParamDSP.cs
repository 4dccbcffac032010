/*
 * Twelve ints in sequential order, 48 bytes: a status value followed by eleven reserved fields.
 */
namespace Common.Spider
{
    public struct DSARunParamDSP
    {
        public int nStatus;
        public int nRes0;
        public int nRes1;
        public int nRes2;
        public int nRes3;
        public int nRes4;
        public int nRes5;
        public int nRes6;
        public int nRes7;
        public int nRes8;
        public int nRes9;
        public int nRes10;
    }
}
