/*
 * Reads and writes a channel table made of one fixed 25-byte header followed by one 13-byte record
 * per channel. Either form goes into a byte array at a caller-held offset or out to a
 * BinaryWriter. The header is always handled first because its nTotalChannelNum byte decides how
 * many channel records follow, so a table of 3 channels takes 25 + 3 × 13 = 64 bytes. Every step
 * passes the same offset by ref and relies on the RubyUtils helpers to move it past each field, so
 * a caller can carry on with the next block from where this one stopped.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    public class WSChannelTable
    {
        public WSChannelTableHeader channelHeader;
        public WSChannelTableItem[] channelTableItems;

        /// <summary>
        /// Sizes the item array from the given header's count, which as a byte allows 0 to 255
        /// channels; the items start zeroed because they are structs.
        /// </summary>
        public WSChannelTable(WSChannelTableHeader header)
        {
            channelHeader = header;
            channelTableItems = new WSChannelTableItem[header.nTotalChannelNum];
        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null)
                return;

            channelHeader.ImportFromBuffer(ref offset, dataByte);
            // The array is reallocated from the count just read and any earlier items are
            // discarded, so the buffer and not the constructor decides how many records follow.
            channelTableItems = new WSChannelTableItem[channelHeader.nTotalChannelNum];
            for (int i = 0; i < channelHeader.nTotalChannelNum; i++)
            {
                // Items are structs, so calling through the array element fills the stored record
                // in place.
                channelTableItems[i].ImportFromBuffer(ref offset, dataByte);
            }
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null)
                return;

            channelHeader.ExportToBuffer(ref offset, dataByte);
            // The loop runs to the header's count, not the array's length, so channelTableItems
            // must hold at least that many entries before export.
            for (int i = 0; i < channelHeader.nTotalChannelNum; i++)
            {
                channelTableItems[i].ExportToBuffer(ref offset, dataByte);
            }
        }

        public void Write(ref BinaryWriter writer)
        {
            channelHeader.Write(ref writer);
            for (int i = 0; i < channelHeader.nTotalChannelNum; i++)
            {
                channelTableItems[i].Write(ref writer);
            }
        }
    }
}

namespace Common
{
    /* 通道表头
        nTotalChannelNum  通道数
        nHardwareSampleRate  硬件采样率 1H~ 56000H
        nResr1
        nResr2
        nResr3
        nResr4
        nResr5
    */
    [StructLayout(LayoutKind.Sequential, Pack = 1,  Size = 25, CharSet = CharSet.Ansi)]
    public struct WSChannelTableHeader
    {
        public byte nTotalChannelNum;     // 通道数量
        public uint nHardwareSampleRate;   // 硬件采样率 1H~ 56000H
        public uint nResr1;				// 预留1
        public uint nResr2;		        // 预留2
        public uint nResr3;				// 预留3
        public uint nResr4;		        // 预留4
        public uint nResr5;				// 预留5

        /// <summary>
        /// Fixed at 25: one count byte plus six 4-byte uint fields.
        /// </summary>
        public static uint Size
        {
            get { return 25; }
        }

        public void Init()
        {

        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nTotalChannelNum);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nHardwareSampleRate);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr3);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr4);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nResr5);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nTotalChannelNum);
            RubyUtils.WriteBuffer(dataByte, ref offset, nHardwareSampleRate);
             RubyUtils.WriteBuffer(dataByte, ref offset, nResr1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr3);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr4);
            RubyUtils.WriteBuffer(dataByte, ref offset, nResr5);
        }

        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nTotalChannelNum);
            writer.Write(nHardwareSampleRate);
            writer.Write(nResr1);
            writer.Write(nResr2);
            writer.Write(nResr3);
            writer.Write(nResr4);
            writer.Write(nResr5);
        }
    }
}
