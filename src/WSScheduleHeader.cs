/*
 * Holds the 13-byte schedule header: a version byte, two presence flags and five reserved 16-bit
 * fields. It is moved to and from a byte array at a ref offset or written to a BinaryWriter.
 * WSScheduleConfig reads the two flags right after this header to decide which blocks follow, so
 * changing how they are read changes the layout of everything after it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 调度配置头
    // const 调度配置头
      1. byte nVern			        调度参数集版本号，目前一个版本
      2. byte bScheduleMeasure	    测量调度信息可选： 1/0，存在/不存在
      3. byte  bScheduleCommunicate	通讯调度信息可选： 1/0，存在/不存在
      4. WORD  nResr..              补充1~5字段
 */
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 13, CharSet = CharSet.Ansi)]
    public struct WSScheduleHeader
    {
        public byte nVern;			        //调度参数集版本号	1字节
        /// <summary>
        /// WSScheduleConfig includes a block only when its flag equals 1; 0 or any other value
        /// leaves the block out.
        /// </summary>
        public byte bScheduleMeasure;	    //调度参数集测量调度信息	1字节	1/0：存在 / 不存在
        public byte bScheduleCommunicate;	//通讯调度信息	1字节	1/0：存在 / 不存在

        public ushort nResr1;
        public ushort nResr2;
        public ushort nResr3;
        public ushort nResr4;
        public ushort nResr5;

        /// <summary>
        /// 3 single bytes + 5 × 2 = 13 bytes.
        /// </summary>
        public static uint Size
        {
            get { return 13; }
        }

        public void Init()
        {
           
        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            // Reads nothing when fewer than 13 bytes remain after offset; the flags then keep
            // their previous values.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVern);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bScheduleMeasure);   
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bScheduleCommunicate); 
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr3);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr4);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr5);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Returns without writing when the buffer is null or holds fewer than 13 bytes in
            // total.
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nVern);
            RubyUtils.WriteBuffer(dataByte, ref offset, bScheduleMeasure);
            RubyUtils.WriteBuffer(dataByte, ref offset, bScheduleCommunicate);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr3);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr4);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr5);
        }

        /// <summary>
        /// Writes 13 bytes, little-endian for the ushort fields.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nVern);
            writer.Write(bScheduleMeasure);
            writer.Write(bScheduleCommunicate);
            writer.Write(nResr1);
            writer.Write(nResr2);
            writer.Write(nResr3);
            writer.Write(nResr4);
            writer.Write(nResr5);
        }
    }
}
