using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Customized Runlog Information exchange structure
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct CustomizedRunlogInfoHeader
    {
        /// <summary>
        /// Size is computed with Marshal.SizeOf. With Pack = 1 and eight Int32 fields it comes to
        /// 32 bytes.
        /// </summary>
        public static int Size
        {
            get
            {
                return Marshal.SizeOf( typeof( CustomizedRunlogInfoHeader ) );
            }
        }

        /// <summary>
        /// A received nFlag equal to this value selects the newer customized content with the
        /// larger item maximum. Any other value means the older format.
        /// </summary>
        public const int VALID_FLAG = 0x11223344;
        /// <summary>
        /// 最大个数不超过2048， 当最大个数超过2048， 不在支持以前定制化内容, 本字段用于启用新定制化内容
        /// 当接收到的本字段为0x11223344时, 采用 CustomizedRunlogInfoEx.ConstValues.MAX_NUM
        /// 本字段可应用新定制化或其他其他功能以区分通讯包与之前的程序是否相同
        /// </summary>
        public Int32 nFlag;

        /// <summary>
        /// 通讯包总长度．　 &lt; Size + nItemNum * sizeof(CUSTOMIZED_VALIDRUNLOGINFO)
        /// </summary>
        public Int32 nTotalLen;

        /// <summary>
        /// 当前通讯包中定制信息内容的个数
        /// </summary>
        public Int32 nItemNum;

        /// <summary>
        /// 通讯包中定制信息内容部分的长度．　通讯正常通讯时， 本字段应该等于　nItemNum * sizeof(CUSTOMIZED_VALIDRUNLOGINFO)
        /// </summary>
        public Int32 nDataLen;

        /// <summary>
        /// The four reserved Int32 fields keep the header at 32 bytes. Do not remove them.
        /// </summary>
        public Int32 Reserve1;
        public Int32 Reserve2;
        public Int32 Reserve3;
        public Int32 Reserve4;
    }
}
