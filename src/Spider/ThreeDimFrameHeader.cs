/*
 * Fixed-layout header packed to one byte, made of two column descriptors, one for X and one for Y;
 * ByteSize reports its marshalled size as an unsigned value.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// 3D接收数据帧头
    /// </summary>
    [Serializable]
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct ThreeDimFrameHeader
    {
        public AoLocalColumnDSP LocalColumnX;
        public AoLocalColumnDSP LocalColumnY;

        public static uint ByteSize
        {
            get
            {
                return ( uint )Marshal.SizeOf( typeof( ThreeDimFrameHeader ) );
            }
        }
    }
}
