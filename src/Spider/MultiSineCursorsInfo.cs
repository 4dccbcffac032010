/*
 * Fixed-layout struct, packed to one byte, carrying 20 tone cursor slots as an index array and a
 * frequency array, each marshalled inline with exactly 20 elements. Use the int constructor to
 * allocate both arrays: it fills every index with the given value and every frequency with 0,
 * while the default struct value leaves both arrays null. ByteSize comes from Marshal.SizeOf: 20
 * ints plus 20 floats, 160 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// 通道数据回传结构体
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct MultiSineCursorsInfo
    {
        /// <summary>
        /// 频率光标序号
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 20 )]
        int[] nTonesCursorIndex;

        public int[] TonesCursorIndex
        {
            get { return this.nTonesCursorIndex; }
        }

        /// <summary>
        /// 频率光标频率
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 20 )]
        float[] nTonesCursorFreq;

        /// <summary>
        /// 光标个数不会超过20个
        /// </summary>
        public float[] TonesCursorFreq
        {
            get { return this.nTonesCursorFreq; }
        }

        public MultiSineCursorsInfo( int val )
        {
            this.nTonesCursorIndex = new int[20];
            this.nTonesCursorFreq = new float[20];
            for (int i = 0; i < 20; i++)
            {
                this.nTonesCursorIndex[i] = val;
                this.nTonesCursorFreq[i] = 0;
            }
        }
        public static UInt32 ByteSize
        {
            get
            {
                return (UInt32)Marshal.SizeOf( typeof( MultiSineCursorsInfo ) );
            }
        }
    }
}
