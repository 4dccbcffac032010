/*
 * Holds the measurement schedule record: version and repeat bytes, start and end times, an
 * interval, four entry counts and a next-period time. The three WSSystemTime fields are handled by
 * their own methods in the middle of the sequence, sharing the same ref offset, so the record
 * occupies 33 bytes. The four counts are what WSScheduleConfig uses to size and walk its arrays
 * after this record.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /*  调度参数集-测量调度信息
        const 调度参数集-测量调度信息
        1. byte  Version      调度参数集-测量调度信息 版本 现在为1
        2. byte   RepetitionPeriod 重复周期1字节 1/0: 开启/不开启
        3. sysTime ScheduleStart 调度开始时间
        4. sysTime ScheduleEnd 调度结束时间
        5. ushort  IntervalPeriod 间隔周期
        6. ushort  nCountExecuteMeSet	执行调度个数 
        7. ushort  nCountCharacteristicVarSet	特征仿真调度数
        8. ushort  nCountCusExeMePeriod	自定义执行周期调度数
        9. ushort  nCountCusCharacteristicVarPeiod	自定义的特征仿真周期调度数
        10.Systime nextPeriodTime 下一调度时间
    */
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 33, CharSet = CharSet.Ansi)]
    public struct WSScheduleMeasureSet
    {
        public byte Version;
        public byte RepetitionPeriod;
        public WSSystemTime ScheduleStart;
        public WSSystemTime ScheduleEnd;
        public ushort IntervalPeriod;
        public ushort nCountExecuteMeSet;
        public ushort nCountCharacteristicVarSet;
        public ushort nCountCusExeMePeriod;
        public ushort nCountCusCharacteristicVarPeiod;
        public WSSystemTime nextPeriodTime;
        /// <summary>
        /// Derived as 3 × 7 bytes for the times plus 12 for the rest (2 single bytes and five
        /// 2-byte ushorts), giving 33.
        /// </summary>
        public static uint Size
        {
            get { return 3 * WSSystemTime.Size + 12; }
        }

        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            // Checking all 33 bytes up front means the nested time imports' own 7-byte checks also
            // pass, so the record is read either entirely or not at all.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref Version);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref RepetitionPeriod);
            ScheduleStart.ImportFromBuffer(ref offset, dataByte);
            ScheduleEnd.ImportFromBuffer(ref offset, dataByte);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref IntervalPeriod);
            // These counts come before nextPeriodTime, so the time sits at bytes 26 to 32 of the
            // record.
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCountExecuteMeSet);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCountCharacteristicVarSet);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCountCusExeMePeriod);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nCountCusCharacteristicVarPeiod);
            nextPeriodTime.ImportFromBuffer(ref offset, dataByte);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Returns without writing when the buffer is null or holds fewer than 33 bytes in
            // total.
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, Version);
            RubyUtils.WriteBuffer(dataByte, ref offset, RepetitionPeriod);
            ScheduleStart.ExportToBuffer(ref offset, dataByte);
            ScheduleEnd.ExportToBuffer(ref offset, dataByte);
            RubyUtils.WriteBuffer(dataByte, ref offset, IntervalPeriod);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCountExecuteMeSet);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCountCharacteristicVarSet);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCountCusExeMePeriod);
            RubyUtils.WriteBuffer(dataByte, ref offset, nCountCusCharacteristicVarPeiod);
            nextPeriodTime.ExportToBuffer(ref offset, dataByte);
        }

        public void Write(ref BinaryWriter writer)
        {
            writer.Write(Version);
            writer.Write(RepetitionPeriod);
            // Nested times are written through the same writer, keeping the field order of
            // ExportToBuffer.
            ScheduleStart.Write(ref writer);
            ScheduleEnd.Write(ref writer);
            writer.Write(IntervalPeriod);
            writer.Write(nCountExecuteMeSet);
            writer.Write(nCountCharacteristicVarSet);
            writer.Write(nCountCusExeMePeriod);
            writer.Write(nCountCusCharacteristicVarPeiod);
            nextPeriodTime.Write(ref writer);
        }
    }
}
