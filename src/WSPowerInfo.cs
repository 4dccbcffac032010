/*
 * Holds a 35-byte power and battery status record. It is copied to and from a byte array at a
 * shared ref offset or out to a BinaryWriter. Init resets every field to zero, and the three
 * transfer methods walk the same eleven fields in the same order, which is the record's byte
 * layout.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 电量信息
	   const 电量信息 结构体
	   1. byte powerType      电池类型 （0：一次电池 1：二次电池 2：需要外接电源 3：无电池或外接电源）
	   2. uint nPowerRemainTime     电源剩余时间（单位：秒，即剩余容量可持续的时间按照当前功率）
	   3. uint nTimeToFullCharge     	充满时间（单位：秒）
	   4. uint nRatedCapacity     	电池额定容量 （单位：mAh）
	   5. uint nActualCapacity     	电池实际容量 （单位：mAh）
	   6. uint nRemainCapacity     	电池剩余容量 （单位：mAh）
	   7. short nTemperature     	当前温度 （-40度~85度）
	   补充字段
	   nShortReserve1
	   nShortReserve2
	   nIntReseve1
	   nIntReseve2
	*/
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 35, CharSet = CharSet.Ansi)]
    public struct WSPowerInfo
    {
        /// <summary>
        /// powerType is a single byte at the start of the record, followed by five 4-byte uint
        /// values that begin at byte 1.
        /// </summary>
        public byte powerType;
        public uint nPowerRemainTime;
        public uint nTimeToFullCharge;
        public uint nRatedCapacity;     // 电池额定容量 （单位：mAh）
        public uint nActualCapacity;     // 电池实际容量 （单位：mAh）
        public uint nRemainCapacity;     // 电池剩余容量 （单位：mAh）
        /// <summary>
        /// nTemperature is a signed short, which lets negative temperatures pass through unchanged;
        /// it sits at bytes 21 and 22.
        /// </summary>
        public short nTemperature;	 // 当前温度 （-40度~85度）
        public short nShortReserve1;
        public short nShortReserve2;
        public int nIntReseve1;
        public int nIntReseve2;

        /// <summary>
        /// 1 + 5 × 4 + 3 × 2 + 2 × 4 = 35 bytes.
        /// </summary>
        public static uint Size
        {
            get { return 35; }
        }

        /// <summary>
        /// Sets the same values a default(WSPowerInfo) already has, which clears an instance that
        /// was filled before.
        /// </summary>
        public void Init()
        {
            powerType = 0;
            nPowerRemainTime = 0;
            nTimeToFullCharge = 0;
            nRatedCapacity = 0;     
            nActualCapacity = 0;     
            nRemainCapacity = 0;     
            nTemperature = 0;	 
            nShortReserve1 = 0;
            nShortReserve2 = 0;
            nIntReseve1 = 0;
            nIntReseve2 = 0;
        }

        /// <summary>
        /// Skips the whole read, leaving fields and offset as they were, when the buffer is null or
        /// fewer than 35 bytes remain after offset.
        /// </summary>
        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref powerType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nPowerRemainTime);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nTimeToFullCharge);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nRatedCapacity);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nActualCapacity);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nRemainCapacity);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nTemperature);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve2);

        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Returns without writing when the buffer is null or holds fewer than 35 bytes in
            // total.
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, powerType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nPowerRemainTime);
            RubyUtils.WriteBuffer(dataByte, ref offset, nTimeToFullCharge);
            RubyUtils.WriteBuffer(dataByte, ref offset, nRatedCapacity);
            RubyUtils.WriteBuffer(dataByte, ref offset, nActualCapacity);
            RubyUtils.WriteBuffer(dataByte, ref offset, nRemainCapacity);
            RubyUtils.WriteBuffer(dataByte, ref offset, nTemperature);
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nShortReserve2);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve1);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIntReseve2);
        }

        /// <summary>
        /// Writes the eleven fields with BinaryWriter's fixed widths, 35 bytes in all, in the same
        /// order as the buffer methods.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(powerType);
            writer.Write(nPowerRemainTime);
            writer.Write(nTimeToFullCharge);
            writer.Write(nRatedCapacity);
            writer.Write(nActualCapacity);
            writer.Write(nRemainCapacity);
            writer.Write(nTemperature);
            writer.Write(nShortReserve1);
            writer.Write(nShortReserve2);
            writer.Write(nIntReseve1);
            writer.Write(nIntReseve2);
        }
    }
}
