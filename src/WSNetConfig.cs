/*
 * Holds a 32-byte network configuration record whose middle part is a four-element uint array, and
 * moves it between a byte array at a ref offset and a BinaryWriter. Because the array is a
 * reference inside a struct, a default instance has it null. Init or ImportFromBuffer must
 * therefore run before ExportToBuffer or Write, both of which read arrJoinKey.Length.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 无线传感器网络参数
	   const 无线传感器网络参数设置结构体
	   1. ushort  nNetID     	网络组织号		 (0x00~0xffff)
	   2. uint[4] arrJoinKey    网络组织密钥		 (16个字节)
	   补充字段
	   nShortReserve1
	   nShortReserve2
	   nIntReseve1
	   nIntReseve2
	*/
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 32, CharSet = CharSet.Ansi)]
    public struct WSNetConfig
    {
        public ushort nNetID;     // 网络组织号
        public ushort nSubNetMask; // 子网标识

        /// <summary>
        /// The MarshalAs attribute lays the four uints inline for interop, giving 16 of the 32
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public uint[] arrJoinKey; // 网络组织密钥 （16个字节长度）
        public short nShortReserve1;
        public short nShortReserve2;
        public int nIntReseve1;
        public int nIntReseve2;

        /// <summary>
        /// 2 + 2 + 16 + 2 + 2 + 4 + 4 = 32 bytes.
        /// </summary>
        public static uint Size
        {
            get { return 32; }
        }

        public void Init()
        {
            arrJoinKey = new uint[4];
        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nNetID);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nSubNetMask);
            // A fresh array is allocated on every import, so a copy of this struct taken earlier
            // keeps its own array instead of seeing the new values.
            arrJoinKey = new uint[4];
            for (int i = 0; i < arrJoinKey.Length; i++)
            {
                RubyUtils.ReadBuffer(dataByte, ref offset, ref arrJoinKey[i]);
            }            
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve2);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Returns without writing when the buffer is null or shorter than 32 bytes in total.
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nNetID);
            RubyUtils.WriteBuffer(dataByte, ref offset, nSubNetMask);
            // The loop follows the array's actual length, so only a four-element array keeps the
            // written record at 32 bytes.
            for (int i = 0; i < arrJoinKey.Length; i++)
            {
                RubyUtils.WriteBuffer(dataByte, ref offset, arrJoinKey[i]);
            }
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve2);
        }

        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nNetID);
            writer.Write(nSubNetMask);
            for (int i = 0; i < arrJoinKey.Length; i++)
            {
                writer.Write(arrJoinKey[i]);
            }
            writer.Write(nShortReserve1);
            writer.Write(nShortReserve2);
            writer.Write(nIntReseve1);
            writer.Write(nIntReseve2);
        }
    }
}
