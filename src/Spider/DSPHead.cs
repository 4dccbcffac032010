using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Header record; Size reports the marshalled byte count of its eight UInt32 fields (32 bytes).
    /// </summary>
    public struct DSPHEAD
    {
        public UInt32 dwDSPValid;
        public UInt32 dwDSPSize;   //dsp exe的文件大小，33KB=33*1024字节,加入此head后的总文件长度
        public UInt32 dwTime;      //dsp exe文件生成的UNIX时间戳。即年月日时分秒的差别用32位unsign int表达；Wednesday, January 14, 2009 10:31:25 AM
        public UInt32 dwVersion;   //4字节，头1字节为大号，前9位代表版本编号，接下来6位代表Beta编号，后16位为保留系列号；

        public UInt32 dwCRC;       //signal eprom fimrware crc check vallue
        public UInt32 dwReserve1;
        public UInt32 dwReserve2;
        public UInt32 dwReserve3; 

        public int Size {
            get { return Marshal.SizeOf(this); }
        }
    }
}
