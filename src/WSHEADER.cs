/*
 * Holds the 21-byte leading header record, with a mask, a version, a parameter-set count, two 0/1
 * presence flags and reserved space. ImportFromBuffer and ExportToBuffer move it through the
 * RubyUtils helpers with a shared ref offset, and Write sends it to a BinaryWriter. All three walk
 * the fields in declaration order, so the field statements in the three methods must stay in the
 * same order for data written by one path to line up with another.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 文件头部信息结构体
	   const 文件头部信息结构体 结构体
	   1. DWORD nMask             首部标示，0xFFFFFFFF（32bit）表示清空所有参数
	   2. BYTE  nVern			  版本号1字节	
	   3. WORD	nParamsetNum	  参数设置组数
	   4. BYTE  bChannelTable     通道表可选	1字节	0/1：（不存在/存在）
	   5. BYTE	bScheduleConfig	  调度配置可选	1字节	0/1：（不存在/存在）

	   补充字段
	   nResr1
	   nResr2
	   nResr3
	   nResr4
	   nResr5
	   nResr6
	*/
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 21, CharSet = CharSet.Ansi)]
    public struct WSHEADER
    {
        public uint  nMask;            // 首部标示，0xFFFFFFFF（32bit）表示清空所有参数
        public byte nVern;			// 版本号1字节	
        public ushort nParamsetNum;	// 参数设置组数
        public byte bChannelTable;     // 通道表可选	1字节	0/1：（不存在/存在）
        public byte bScheduleConfig;	 // 调度配置可选	1字节	0/1：（不存在/存在）
        public ushort nResr1;
        public ushort nResr2;
        public ushort nResr3;
        public ushort nResr4;
        public ushort nResr5;
        public ushort nResr6;
        /// <summary>
        /// 4 + 1 + 2 + 1 + 1 + 6 × 2 = 21 bytes; this must change together with the fields and the
        /// StructLayout Size.
        /// </summary>
        public static uint Size
        {
            get { return 21; }
        }

        public void Init()
        {
            
        }

        /// <summary>
        /// Reads nothing and leaves both offset and fields unchanged when fewer than 21 bytes
        /// remain after offset, so a short buffer never yields a half-filled header.
        /// </summary>
        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMask);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nVern);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nParamsetNum);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bChannelTable);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bScheduleConfig);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr3);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr4);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr5);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr6);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Checks the space left after offset, so a write that would run past the end of the
            // array is skipped as a whole.
            if (dataByte == null || (dataByte.Length - offset) < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nMask);
            RubyUtils.WriteBuffer(dataByte, ref offset, nVern);
            RubyUtils.WriteBuffer(dataByte, ref offset, nParamsetNum);
            RubyUtils.WriteBuffer(dataByte, ref offset, bChannelTable);
            RubyUtils.WriteBuffer(dataByte, ref offset, bScheduleConfig);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr3);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr4);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr5);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr6);
        }

        /// <summary>
        /// BinaryWriter writes each value little-endian in its own width, so this emits exactly 21
        /// bytes.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nMask);
            writer.Write(nVern);
            writer.Write(nParamsetNum);
            writer.Write(bChannelTable);
            writer.Write(bScheduleConfig);
            writer.Write(nResr1);
            writer.Write(nResr2);
            writer.Write(nResr3);
            writer.Write(nResr4);
            writer.Write(nResr5);
            writer.Write(nResr6);
        }
    }
}
