using System;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Mirrors a 48-byte compressed data block header. Field order and types must match the byte
    /// layout that Read maps onto.
    /// </summary>
    public struct CompressedFileHeader
    {
        public static int Size
        {
            get
            {
                // Hard-coded. It must equal the marshalled size of the fields below; a mismatch
                // shifts every field that follows.
                return 48;
            }
        }
        /// <summary>
        /// 熵编码字长
        /// </summary>
        public byte nCodeLength;
        /// <summary>
        /// 量化字长
        /// </summary>
        public byte nQuantiLength;
        /// <summary>
        /// 静态字字长
        /// </summary>
        public short nWordSize;

        /// <summary>
        /// 测点数
        /// </summary>
        public short nMeasurementQuantity;
        /// <summary>
        /// 子矩阵个数
        /// </summary>
        public short nSubmatrix;

        /// <summary>
        /// 最大值
        /// </summary>
        public float fMax;

        /// <summary>
        /// CRC32编码结果
        /// </summary>
        public uint uCRCCode;

        /// <summary>
        /// 预留
        /// </summary>
        public int nReserved1;
        /// <summary>
        /// 预留
        /// </summary>
        public int nReserved2;
        /// <summary>
        /// 预留
        /// </summary>
        public int nReserved3;
        /// <summary>
        /// 预留
        /// </summary>
        public int nReserved4;
        /// <summary>
        /// 模型参数0
        /// </summary>
        public double generationParameters0;
        /// <summary>
        /// 模型参数1
        /// </summary>
        public double generationParameters1;

        public static CompressedFileHeader Read(byte[] buffer)
        {
            // The unmanaged buffer is sized from the input, padded with zeros up to Size when the
            // input is shorter. PtrToStructure reads the struct's own size from the start of it.
            if (buffer.Length < Size) Array.Resize(ref buffer, Size);
            IntPtr ptr = Marshal.AllocHGlobal(buffer.Length);
            try
            {
                // The whole buffer is copied before the struct is read. It is at least the struct
                // size, so the read stays within the copied bytes.
                Marshal.Copy(buffer, 0, ptr, buffer.Length);
                CompressedFileHeader _Header = (CompressedFileHeader)Marshal.PtrToStructure(ptr, typeof(CompressedFileHeader));
                return _Header;
            }
            finally
            {
                // Freed in finally so the unmanaged memory is released even if PtrToStructure
                // throws.
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
