using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Creation time of the file headers: eight ushort fields, 16 bytes, in the order the headers
    /// write and read them. Unlike the Win32 SYSTEMTIME there is no day of week, and the last field
    /// holds the microseconds.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
        public ushort wMicroseconds;

        /// <summary>
        /// 8 × 2 bytes, as written by Write and read by SystemTimeReadBuffer.
        /// </summary>
        public static int Size
        {
            get { return 16; }
        }

        /// <summary>
        /// Reads the eight fields starting at offset and advances offset by Size.
        /// </summary>
        public void SystemTimeReadBuffer(byte[] buffer, ref int offset)
        {
            Utils.ReadBuffer(buffer, ref offset, ref wYear);
            Utils.ReadBuffer(buffer, ref offset, ref wMonth);
            Utils.ReadBuffer(buffer, ref offset, ref wDay);
            Utils.ReadBuffer(buffer, ref offset, ref wHour);
            Utils.ReadBuffer(buffer, ref offset, ref wMinute);
            Utils.ReadBuffer(buffer, ref offset, ref wSecond);
            Utils.ReadBuffer(buffer, ref offset, ref wMilliseconds);
            Utils.ReadBuffer(buffer, ref offset, ref wMicroseconds);
        }

        /// <summary>
        /// Same order as SystemTimeReadBuffer, so a written time reads back unchanged.
        /// </summary>
        public void Write(BinaryWriter writer)
        {
            writer.Write(wYear);
            writer.Write(wMonth);
            writer.Write(wDay);
            writer.Write(wHour);
            writer.Write(wMinute);
            writer.Write(wSecond);
            writer.Write(wMilliseconds);
            writer.Write(wMicroseconds);
        }
    }
}
