/*
 * Reads software option flags packed four bits per option into the twenty-word nOption array. Bit
 * 0 of an option's nibble marks display, and bit 1 marks install.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    public struct SoftOptions
    {
        public UInt32 nFlag;
        public UInt32 nEDMMinVersion;
        public UInt32 nDateLimit;
        public UInt32 nSN;
        /// <summary>
        /// 指示加密的.edm文件可以兼容一个序列号的系统
        /// </summary>
        public UInt32 nReserved0;
        public UInt32 nReserved1;
        public UInt32 nReserved2;
        public UInt32 nReserved3;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public UInt32[] nOption;

        public bool IsOptionInstall(eOption option)
        {
            int nEnum = (int)option;
            int nIndex = nEnum / 8;//一个uint装8个选项，每个选项占4bit
            int nsub = nEnum % 8;
            // For option 10 this gives index 1, nsub 2 and install bit 9 of nOption[1]. An option
            // value of 160 or more indexes past the array and throws.
            UInt32 flag = nOption[nIndex] & ((UInt32)1 << ((nsub * 4) + 1));
            return flag != 0;
        }

        public bool IsOptionDisplay(eOption option)
        {
            int nEnum = (int)option;
            int nIndex = nEnum / 8;//一个uint装8个选项，每个选项占4bit
            int nsub = nEnum % 8;
            UInt32 flag = nOption[nIndex] & ((UInt32)1 << ((nsub * 4) + 0));
            return flag != 0;
        }
    }
}
