/*
 * Holds a calendar date and time in 7 bytes: a 2-byte year followed by five single bytes for
 * month, day, hour, minute and second. It is copied to and from a byte array at a ref offset or
 * out to a BinaryWriter. WSScheduleMeasureSet embeds three of these and relies on Size staying 7.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 系统时间
	   const 系统时间
	   1. ushort wYear     	年
	   2. byte  wMonth     	月
	   3. byte  wDay     	日
	   4. byte  wHour     	时
	   5. byte  wMinute     分
	   6. byte  wSecond     秒

    */
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 7, CharSet = CharSet.Ansi)]
    public struct WSSystemTime
    {
        /// <summary>
        /// The year is a ushort, allowing values up to 65535; the other parts are bytes limited to
        /// 255 and are not range-checked here.
        /// </summary>
        public ushort wYear;
        public byte wMonth;
        public byte wDay;
        public byte wHour;
        public byte wMinute;
        public byte wSecond;

        public static uint Size
        {
            get { return 7; }
        }

        public void Init()
        {
          
        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            // Reads nothing, leaving offset unchanged, when fewer than 7 bytes remain after
            // offset.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref wYear);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref wMonth);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref wDay);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref wHour);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref wMinute);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref wSecond);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, wYear);
            RubyUtils.WriteBuffer(dataByte, ref offset, wMonth);
            RubyUtils.WriteBuffer(dataByte, ref offset, wDay);
            RubyUtils.WriteBuffer(dataByte, ref offset, wHour);
            RubyUtils.WriteBuffer(dataByte, ref offset, wMinute);
            RubyUtils.WriteBuffer(dataByte, ref offset, wSecond);
        }

        public void Write(ref BinaryWriter writer)
        {
            // Writes the year as two little-endian bytes, then the five single bytes.
            writer.Write(wYear);
            writer.Write(wMonth);
            writer.Write(wDay);
            writer.Write(wHour);
            writer.Write(wMinute);
            writer.Write(wSecond);
        }
    }
}
