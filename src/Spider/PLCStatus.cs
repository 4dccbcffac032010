/*
 * Converts PLC parameter blocks between raw byte buffers and C# structs, and holds PLC status
 * snapshots. The parameter and date structs read their fields from offset 0 of a byte array in
 * declaration order in ToStruct, and write them back in the same order in ToBuffer. Real-valued
 * fields travel as 4-byte big-endian floats but are kept as double. PLC_DateTime uses big-endian
 * integers. PLC_PIDRegion and PLC_SensorCorrectionParams cut their buffer into blocks of their
 * entries' ByteSize and pass each block to that entry. Each ByteSize constant must equal the sum
 * of the field widths for these offsets to line up. The status classes group readings, bit sets
 * and flags, and their arrays stay null until Initialize runs.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Common.Spider
{
    /// <summary>
    /// Groups four PID entries and four loose float parameters into one block, read and written as
    /// a single byte run. ToStruct and ToBuffer walk the fields in the same order, so the two
    /// methods must be changed together.
    /// </summary>
    [Serializable]
    public struct PLC_PIDRegion
    {
        /// <summary>
        /// 温度，PID参数
        /// </summary>
        public PLC_PIDEntry Temperature;

        /// <summary>
        /// 湿度，PID参数
        /// </summary>
        public PLC_PIDEntry Humidity;

        /// <summary>
        /// 保留参数三
        /// </summary>
        public double Reserve3;

        /// <summary>
        /// 保留参数四
        /// </summary>
        public double Reserve4;

        /// <summary>
        /// 第一组保留 PID参数
        /// </summary>
        public PLC_PIDEntry Reserve1;

        /// <summary>
        /// 第二组保留 PID参数
        /// </summary>
        public PLC_PIDEntry Reserve2;

        /// <summary>
        /// 保留参数五
        /// </summary>
        public double Reserve5;

        /// <summary>
        /// 保留参数六
        /// </summary>
        public double Reserve6;

        /// <summary>
        /// 160 = 4 entries × 36 bytes + 4 loose floats × 4 bytes. ToBuffer allocates exactly this
        /// many bytes. ToStruct reads this many from its input, so a shorter input makes
        /// Buffer.BlockCopy throw.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 160;

        public void ToStruct(byte[] buffer)
        {
            int position = 0;
            int length = PLC_PIDEntry.ByteSize;
            // One 36-byte scratch array is reused for every entry. This works because each entry's
            // ToStruct finishes reading it before the next BlockCopy overwrites it.
            byte[] structData = new byte[length];
            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Temperature.ToStruct(structData);
            // position is advanced by hand after each entry, while ReadBuffer advances it itself
            // through the ref parameter. Both steps must stay in place, or every later field is
            // read from the wrong offset.
            position += length;

            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Humidity.ToStruct(structData);
            position += length;

            // After the two entries position is 72, so Reserve3 and Reserve4 come from bytes 72–79
            // and the next entry starts at 80.
            ReadBuffer(buffer, ref position, ref Reserve3);
            ReadBuffer(buffer, ref position, ref Reserve4);

            // Reserve1 covers bytes 80–115 and Reserve2 covers bytes 116–151.
            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Reserve1.ToStruct(structData);
            position += length;

            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Reserve2.ToStruct(structData);
            position += length;

            // position is 152 here, so the last two floats fill bytes 152–159 and end exactly at
            // ByteSize.
            ReadBuffer(buffer, ref position, ref Reserve5);
            ReadBuffer(buffer, ref position, ref Reserve6);
        }


        /// <summary>
        /// Reads one big-endian 4-byte float at offset and advances offset by 4. The bytes are
        /// reversed before BitConverter.ToSingle, which reads in host byte order, so the decoding
        /// assumes a little-endian host.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            int nByteSize = 4;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            var tempData = BitConverter.ToSingle(buffer.Reverse().ToArray(), 0);
            // The float is widened through its string form rather than by a cast, so the double
            // gets the short decimal the float prints as. For example, 0.1f becomes 0.1, where a
            // cast would give about 0.100000001490116. ToString and Parse both use the current
            // culture, so the round trip stays consistent.
            value = double.Parse(tempData.ToString());
            offset += nByteSize;//移动偏移值
        }


        /// <summary>
        /// Builds the 160-byte image in the order ToStruct reads it. Each entry's 36 bytes are
        /// copied in, and the loose floats are written straight into structArray.
        /// </summary>
        public byte[] ToBuffer()
        {
            byte[] structArray = new byte[ByteSize];

            //拷贝
            int length = PLC_PIDEntry.ByteSize;
            int position = 0;
            byte[] buffer = Temperature.ToBuffer();
            // length is the entry size, so this copy relies on PLC_PIDEntry.ToBuffer returning
            // exactly 36 bytes, which it does.
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            buffer = Humidity.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            WriteBuffer(structArray, ref position, Reserve3);
            WriteBuffer(structArray, ref position, Reserve4);

            buffer = Reserve1.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            buffer = Reserve2.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            WriteBuffer(structArray, ref position, Reserve5);
            WriteBuffer(structArray, ref position, Reserve6);

            return structArray;
        }

        /// <summary>
        /// Writes value as a 4-byte big-endian float at offset and advances offset by 4. The double
        /// passes through its string form into float.Parse, so it is rounded to float precision.
        /// For example, 25.37 is stored as the nearest float and reads back as 25.37 through
        /// ReadBuffer.
        /// </summary>
        public void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            float wp = float.Parse(value.ToString());
            var tempValue = BitConverter.GetBytes(wp);
            // GetBytes yields host byte order. Reversing puts the most significant byte first,
            // which is the order ReadBuffer undoes.
            Buffer.BlockCopy(tempValue.Reverse().ToArray(), 0, dest, offset, tempValue.Length); //复制数据
            offset += tempValue.Length;//移动偏移值

        }
    }


    /// <summary>
    /// 一组PID参数
    /// </summary>
    [Serializable]
    public struct PLC_PIDEntry
    {
        public double P;

        public double I;

        public double D;

        public double UpperHeatingLimit;

        public double LowerHeatingLimit;

        public double UpperRefrigerationLimit;

        public double LowerRefrigerationLimit;

        public double OutputCoefficientRatio;

        public double ControlDeadband;

        /// <summary>
        /// 9 fields × 4 bytes = 36. PLC_PIDRegion slices its buffer by this size, so adding a field
        /// here also shifts the region's layout and its ByteSize.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 36;


        /// <summary>
        /// Reads the nine floats from offset 0. buffer needs at least 36 bytes, and any bytes past
        /// 36 are ignored.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int position = 0;
            ReadBuffer(buffer, ref position, ref P);
            ReadBuffer(buffer, ref position, ref I);
            ReadBuffer(buffer, ref position, ref D);
            ReadBuffer(buffer, ref position, ref UpperHeatingLimit);
            ReadBuffer(buffer, ref position, ref LowerHeatingLimit);
            ReadBuffer(buffer, ref position, ref UpperRefrigerationLimit);
            ReadBuffer(buffer, ref position, ref LowerRefrigerationLimit);
            ReadBuffer(buffer, ref position, ref OutputCoefficientRatio);
            ReadBuffer(buffer, ref position, ref ControlDeadband);
        }

        /// <summary>
        /// Same big-endian float read as PLC_PIDRegion.ReadBuffer. Each float-carrying struct in
        /// this file has its own copy, so a change to the encoding has to be repeated in each of
        /// them.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            int nByteSize = 4;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            var tempData = BitConverter.ToSingle(buffer.Reverse().ToArray(), 0);
            value = double.Parse(tempData.ToString());
            offset += nByteSize;//移动偏移值
        }

        /// <summary>
        /// Writes the nine fields in the order ToStruct reads them. Feeding this output back to
        /// ToStruct returns the same values after float rounding.
        /// </summary>
        public byte[] ToBuffer()
        {
            byte[] structArray = new byte[ByteSize];
            int position = 0;

            WriteBuffer(structArray, ref position, P);
            WriteBuffer(structArray, ref position, I);
            WriteBuffer(structArray, ref position, D);
            WriteBuffer(structArray, ref position, UpperHeatingLimit);
            WriteBuffer(structArray, ref position, LowerHeatingLimit);
            WriteBuffer(structArray, ref position, UpperRefrigerationLimit);
            WriteBuffer(structArray, ref position, LowerRefrigerationLimit);
            WriteBuffer(structArray, ref position, OutputCoefficientRatio);
            WriteBuffer(structArray, ref position, ControlDeadband);

            return structArray;
        }

        /// <summary>
        /// Encodes the same way as PLC_PIDRegion.WriteBuffer: rounded to float precision, then
        /// stored big-endian.
        /// </summary>
        public void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            float wp = float.Parse(value.ToString());
            var tempValue = BitConverter.GetBytes(wp);
            Buffer.BlockCopy(tempValue.Reverse().ToArray(), 0, dest, offset, tempValue.Length); //复制数据
            offset += tempValue.Length;//移动偏移值
        }
    }



    /// <summary>
    /// 传感器表头修正参数
    /// </summary>
    [Serializable]
    public struct PLC_SensorCorrectionParams
    {
        /// <summary>
        /// 控制温度传感器参数
        /// </summary>
        public PLC_SensorCorrectionEntry ControlTemperatureParam;

        /// <summary>
        /// 控制湿度传感器参数
        /// </summary>
        public PLC_SensorCorrectionEntry ControlHumidityParam;

        /// <summary>
        /// 保留参数1
        /// </summary>
        public PLC_SensorCorrectionEntry Reserve1;

        /// <summary>
        /// 保留参数2
        /// </summary>
        public PLC_SensorCorrectionEntry Reserve2;

        /// <summary>
        /// 272 = 4 entries × 68 bytes. Unlike the PID region, this block has no loose floats.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 272;

        /// <summary>
        /// 转化为结构体数据
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            int position = 0;
            int length = PLC_SensorCorrectionEntry.ByteSize;
            // The buffer is cut into four consecutive 68-byte blocks at offsets 0, 68, 136 and
            // 204. One scratch array serves all four because each entry's ToStruct finishes with
            // it before the next copy.
            byte[] structData = new byte[length];
            Buffer.BlockCopy(buffer, position, structData, 0, length);
            ControlTemperatureParam.ToStruct(structData);
            position += length;

            Buffer.BlockCopy(buffer, position, structData, 0, length);
            ControlHumidityParam.ToStruct(structData);
            position += length;

            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Reserve1.ToStruct(structData);
            position += length;

            Buffer.BlockCopy(buffer, position, structData, 0, length);
            Reserve2.ToStruct(structData);
            position += length;

        }

        /// <summary>
        /// 写为字节数据
        /// 从上位机下发时转成字节
        /// </summary>
        /// <returns></returns>
        public byte[] ToBuffer()
        {
            // Writes the four entries at the same offsets ToStruct reads them from, for exactly
            // 272 bytes.
            byte[] structArray = new byte[ByteSize];

            int length = PLC_SensorCorrectionEntry.ByteSize;
            int position = 0;
            byte[] buffer = ControlTemperatureParam.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            buffer = ControlHumidityParam.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            buffer = Reserve1.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            buffer = Reserve2.ToBuffer();
            Buffer.BlockCopy(buffer, 0, structArray, position, length);
            position += length;

            return structArray;
        }
    }

    /// <summary>
    /// 一个入口的传感器修正参数
    /// </summary>
    [Serializable]
    public struct PLC_SensorCorrectionEntry
    {
        /// <summary>
        /// 基准点上限
        /// </summary>
        public double UpperLimitOfBasePoint;

        /// <summary>
        /// 基准点1
        /// </summary>
        public double BasePoint1;

        /// <summary>
        /// 基准点2
        /// </summary>
        public double BasePoint2;

        /// <summary>
        /// 基准点3
        /// </summary>
        public double BasePoint3;

        /// <summary>
        /// 基准点4
        /// </summary>
        public double BasePoint4;

        /// <summary>
        /// 基准点5
        /// </summary>
        public double BasePoint5;

        /// <summary>
        /// 基准点6
        /// </summary>
        public double BasePoint6;

        /// <summary>
        /// 基准点下限
        /// </summary>
        public double LowerLimitOfBasePoint;

        /// <summary>
        /// 修正点上限
        /// </summary>
        public double UpperLimitOfCorrectionPoint;

        /// <summary>
        /// 修正点1
        /// </summary>
        public double CorrectionPoint1;

        /// <summary>
        /// 修正点2
        /// </summary>
        public double CorrectionPoint2;

        /// <summary>
        /// 修正点3
        /// </summary>
        public double CorrectionPoint3;

        /// <summary>
        /// 修正点4
        /// </summary>
        public double CorrectionPoint4;

        /// <summary>
        /// 修正点5
        /// </summary>
        public double CorrectionPoint5;

        /// <summary>
        /// 修正点6
        /// </summary>
        public double CorrectionPoint6;

        /// <summary>
        /// 修正点下限
        /// </summary>
        public double LowerLimitOfCorrectionPoint;

        /// <summary>
        /// 固定值修正
        /// </summary>
        public double FixedValueCorrection;

        /// <summary>
        /// 17 fields × 4 bytes = 68: the upper base limit, six base points and the lower base
        /// limit, then the same eight for correction points, then the fixed-value correction.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 68;

        /// <summary>
        /// 转化为结构体数据
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            // Field order is the wire order. Base-point fields occupy bytes 0–31, correction-point
            // fields bytes 32–63, and FixedValueCorrection bytes 64–67.
            int position = 0;
            ReadBuffer(buffer, ref position, ref UpperLimitOfBasePoint);
            ReadBuffer(buffer, ref position, ref BasePoint1);
            ReadBuffer(buffer, ref position, ref BasePoint2);
            ReadBuffer(buffer, ref position, ref BasePoint3);
            ReadBuffer(buffer, ref position, ref BasePoint4);
            ReadBuffer(buffer, ref position, ref BasePoint5);
            ReadBuffer(buffer, ref position, ref BasePoint6);
            ReadBuffer(buffer, ref position, ref LowerLimitOfBasePoint);
            ReadBuffer(buffer, ref position, ref UpperLimitOfCorrectionPoint);
            ReadBuffer(buffer, ref position, ref CorrectionPoint1);
            ReadBuffer(buffer, ref position, ref CorrectionPoint2);
            ReadBuffer(buffer, ref position, ref CorrectionPoint3);
            ReadBuffer(buffer, ref position, ref CorrectionPoint4);
            ReadBuffer(buffer, ref position, ref CorrectionPoint5);
            ReadBuffer(buffer, ref position, ref CorrectionPoint6);
            ReadBuffer(buffer, ref position, ref LowerLimitOfCorrectionPoint);
            ReadBuffer(buffer, ref position, ref FixedValueCorrection);

        }


        /// <summary>
        /// Same big-endian float decoding as the other ReadBuffer copies, advancing offset by 4.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            int nByteSize = 4;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            var tempData = BitConverter.ToSingle(buffer.Reverse().ToArray(), 0);
            value = double.Parse(tempData.ToString());
            offset += nByteSize;//移动偏移值
        }

        /// <summary>
        /// 写为字节数据
        /// </summary>
        /// <returns></returns>
        public byte[] ToBuffer()
        {
            // Mirrors ToStruct's order. The offset ends at 68, equal to ByteSize, so the array is
            // filled with no gap.
            byte[] structArray = new byte[ByteSize];

            int position = 0;

            WriteBuffer(structArray, ref position, UpperLimitOfBasePoint);
            WriteBuffer(structArray, ref position, BasePoint1);
            WriteBuffer(structArray, ref position, BasePoint2);
            WriteBuffer(structArray, ref position, BasePoint3);
            WriteBuffer(structArray, ref position, BasePoint4);
            WriteBuffer(structArray, ref position, BasePoint5);
            WriteBuffer(structArray, ref position, BasePoint6);
            WriteBuffer(structArray, ref position, LowerLimitOfBasePoint);
            WriteBuffer(structArray, ref position, UpperLimitOfCorrectionPoint);
            WriteBuffer(structArray, ref position, CorrectionPoint1);
            WriteBuffer(structArray, ref position, CorrectionPoint2);
            WriteBuffer(structArray, ref position, CorrectionPoint3);
            WriteBuffer(structArray, ref position, CorrectionPoint4);
            WriteBuffer(structArray, ref position, CorrectionPoint5);
            WriteBuffer(structArray, ref position, CorrectionPoint6);
            WriteBuffer(structArray, ref position, LowerLimitOfCorrectionPoint);
            WriteBuffer(structArray, ref position, FixedValueCorrection);

            return structArray;
        }

        /// <summary>
        /// Rounds to float precision and stores the bytes most significant first, as ReadBuffer
        /// expects.
        /// </summary>
        public void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            float wp = float.Parse(value.ToString());
            var tempValue = BitConverter.GetBytes(wp);
            Buffer.BlockCopy(tempValue.Reverse().ToArray(), 0, dest, offset, tempValue.Length); //复制数据
            offset += tempValue.Length;//移动偏移值

        }
    }

    /// <summary>
    /// PLC中存储的时间日期信息
    /// </summary>
    [Serializable]
    public struct PLC_DateTime
    {
        /// <summary>
        /// 年
        /// </summary>
        public ushort YEAR;

        /// <summary>
        /// 月
        /// </summary>
        public byte MONTH;

        /// <summary>
        /// 日
        /// </summary>
        public byte DAY;

        /// <summary>
        /// 周
        /// </summary>
        public byte WEEKDAY;

        /// <summary>
        /// 时
        /// </summary>
        public byte HOUR;

        /// <summary>
        /// 分
        /// </summary>
        public byte MINUTE;

        /// <summary>
        /// 秒
        /// </summary>
        public byte SECOND;

        /// <summary>
        /// 纳秒
        /// </summary>
        public uint NANOSECOND;


        /// <summary>
        /// 年月日时分秒
        /// </summary>
        public DateTime DateTime
        {
            // A YEAR of 0 is treated as unset and replaced with 1970-01-01. Because the getter
            // writes those fields, the replacement stays on the struct, while HOUR, MINUTE and
            // SECOND are kept. NANOSECOND and WEEKDAY are not used. A nonzero YEAR with MONTH or
            // DAY of 0, or any other out-of-range field, makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            get
            {
                if (YEAR == 0)
                {
                    YEAR = 1970;
                    MONTH = 1;
                    DAY = 1;
                }
                return new DateTime(YEAR, MONTH, DAY, HOUR, MINUTE, SECOND);
            }
            // Copies the calendar fields and sets WEEKDAY to DayOfWeek + 1, so Sunday (0) becomes
            // 1 and Saturday (6) becomes 7. NANOSECOND keeps its old value, and the sub-second
            // part of value is dropped.
            set
            {
                YEAR = Convert.ToUInt16(value.Year);
                MONTH = Convert.ToByte(value.Month);
                DAY = Convert.ToByte(value.Day);
                HOUR = Convert.ToByte(value.Hour);
                MINUTE = Convert.ToByte(value.Minute);
                SECOND = Convert.ToByte(value.Second);
                WEEKDAY = Convert.ToByte(value.DayOfWeek + 1);
            }
        }

        /// <summary>
        /// Reads 12 bytes from offset 0: YEAR as 2 big-endian bytes, six single bytes, then
        /// NANOSECOND as 4 big-endian bytes. The ReadBuffer overload is chosen by the type of the
        /// ref field, so changing a field's type changes how many bytes it consumes.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int position = 0;

            ReadBuffer(buffer, ref position, ref YEAR);
            ReadBuffer(buffer, ref position, ref MONTH);
            ReadBuffer(buffer, ref position, ref DAY);
            ReadBuffer(buffer, ref position, ref WEEKDAY);
            ReadBuffer(buffer, ref position, ref HOUR);
            ReadBuffer(buffer, ref position, ref MINUTE);
            ReadBuffer(buffer, ref position, ref SECOND);
            ReadBuffer(buffer, ref position, ref NANOSECOND);
        }

        /// <summary>
        /// Big-endian unsigned 16-bit read. For example, bytes 0x01, 0x02 are reversed into host
        /// order and read as 0x0102 = 258.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref ushort value)
        {
            int nByteSize = 2;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            value = BitConverter.ToUInt16(buffer.Reverse().ToArray(), 0);

            offset += nByteSize;//移动偏移值
        }

        /// <summary>
        /// Inverse of the ushort ReadBuffer: 258 is written as 0x01 then 0x02.
        /// </summary>
        public void WriteBuffer(byte[] dest, ref int offset, ushort value)
        {
            byte[] tempByte = BitConverter.GetBytes(value).Reverse().ToArray();
            Buffer.BlockCopy(tempByte, 0, dest, offset, tempByte.Length); //复制数据
            offset += tempByte.Length;//移动偏移值
        }


        /// <summary>
        /// A single byte has no byte order to handle, so offset advances by 1.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref byte value)
        {
            int nByteSize = 1;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            value = buffer[0];

            offset += nByteSize;//移动偏移值
        }

        public void WriteBuffer(byte[] dest, ref int offset, byte value)
        {
            byte[] tempByte = { value };
            Buffer.BlockCopy(tempByte, 0, dest, offset, tempByte.Length); //复制数据
            offset += tempByte.Length;//移动偏移值
        }


        /// <summary>
        /// Big-endian unsigned 32-bit read, using the same reversal as the ushort overload.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref uint value)
        {
            int nByteSize = 4;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            value = BitConverter.ToUInt32(buffer.Reverse().ToArray(), 0);

            offset += nByteSize;//移动偏移值
        }

        public void WriteBuffer(byte[] dest, ref int offset, uint value)
        {
            byte[] tempByte = BitConverter.GetBytes(value).Reverse().ToArray();
            Buffer.BlockCopy(tempByte, 0, dest, offset, tempByte.Length); //复制数据
            offset += tempByte.Length;//移动偏移值
        }

        /// <summary>
        /// Marshal.SizeOf gives 12 for this layout: the ushort at 0, six bytes at 2–7, and the uint
        /// already on a 4-byte boundary at 8. That matches the 12 bytes written below. Adding or
        /// reordering fields can add padding, which would leave trailing zero bytes.
        /// </summary>
        public byte[] ToBuffer()
        {
            int nByteSize = Marshal.SizeOf(this); //计算结构体数据长度
            byte[] structArray = new byte[nByteSize];

            int position = 0;

            WriteBuffer(structArray, ref position, YEAR);
            WriteBuffer(structArray, ref position, MONTH);
            WriteBuffer(structArray, ref position, DAY);
            WriteBuffer(structArray, ref position, WEEKDAY);
            WriteBuffer(structArray, ref position, HOUR);
            WriteBuffer(structArray, ref position, MINUTE);
            WriteBuffer(structArray, ref position, SECOND);
            WriteBuffer(structArray, ref position, NANOSECOND);

            return structArray;
        }

    }

    /// <summary>
    /// Holds protection limits and warning limits, which travel in separate buffers. ToStruct and
    /// ToBuffer cover the four protection and deviation limits, and ToWarningStruct and
    /// ToWarningBuffer cover the two warning limits.
    /// </summary>
    [Serializable]
    public struct PLC_ProtectionParams
    {
        /// <summary>过温保护上限值
        /// </summary>
        public double UpperLimitValueOfOvertemperatureProtection;

        /// <summary>过温保护下限值
        /// </summary>
        public double LowerLimitValueOfOvertemperatureProtection;

        /// <summary>温度偏差上限值
        /// </summary>
        public double UpperLimitOfTemperatureDeviation;

        /// <summary>温度偏差下限值
        /// </summary>
        public double LowerLimitOfTemperatureDeviation;

        /// <summary>过温预警上限值
        /// </summary>
        public double UpperLimitValueOfOvertemperatureWarning;

        /// <summary>过温预警下限值
        /// </summary>
        public double LowerLimitValueOfOvertemperatureWarning;

        /// <summary>
        /// 16 bytes = the four protection and deviation floats. The warning pair uses only 8 bytes.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 16;

        /// <summary>
        /// Reads the four limits as big-endian floats from offsets 0, 4, 8 and 12, leaving the
        /// warning fields unchanged.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int position = 0;
            ReadBuffer(buffer, ref position, ref UpperLimitValueOfOvertemperatureProtection);
            ReadBuffer(buffer, ref position, ref LowerLimitValueOfOvertemperatureProtection);
            ReadBuffer(buffer, ref position, ref UpperLimitOfTemperatureDeviation);
            ReadBuffer(buffer, ref position, ref LowerLimitOfTemperatureDeviation);
        }

        /// <summary>
        /// The warning limits are read from the start of their own buffer, at offsets 0 and 4, not
        /// from after the protection limits.
        /// </summary>
        public void ToWarningStruct(byte[] buffer)
        {
            int position = 0;
            ReadBuffer(buffer, ref position, ref UpperLimitValueOfOvertemperatureWarning);
            ReadBuffer(buffer, ref position, ref LowerLimitValueOfOvertemperatureWarning);
        }

        /// <summary>
        /// Same big-endian float decoding as the other structs, advancing offset by 4.
        /// </summary>
        public void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            int nByteSize = 4;
            byte[] buffer = new byte[nByteSize];
            Buffer.BlockCopy(src, offset, buffer, 0, nByteSize); //复制数据

            var tempData = BitConverter.ToSingle(buffer.Reverse().ToArray(), 0);
            value = double.Parse(tempData.ToString());
            offset += nByteSize;//移动偏移值
        }

        public byte[] ToBuffer()
        {
            byte[] structArray = new byte[ByteSize];

            int position = 0;

            // Written in the same order ToStruct reads, filling all 16 bytes.
            WriteBuffer(structArray, ref position, UpperLimitValueOfOvertemperatureProtection);
            WriteBuffer(structArray, ref position, LowerLimitValueOfOvertemperatureProtection);
            WriteBuffer(structArray, ref position, UpperLimitOfTemperatureDeviation);
            WriteBuffer(structArray, ref position, LowerLimitOfTemperatureDeviation);

            return structArray;
        }

        /// <summary>
        /// The array is ByteSize long but only the first 8 bytes are written, so bytes 8–15 stay
        /// zero.
        /// </summary>
        public byte[] ToWarningBuffer()
        {
            byte[] structArray = new byte[ByteSize];

            int position = 0;

            WriteBuffer(structArray, ref position, UpperLimitValueOfOvertemperatureWarning);
            WriteBuffer(structArray, ref position, LowerLimitValueOfOvertemperatureWarning);

            return structArray;
        }

        public void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            float wp = float.Parse(value.ToString());
            var tempValue = BitConverter.GetBytes(wp);
            Buffer.BlockCopy(tempValue.Reverse().ToArray(), 0, dest, offset, tempValue.Length); //复制数据
            offset += tempValue.Length;//移动偏移值
        }
    }

    /// <summary>
    /// Its arrays are null until Initialize allocates them. As a struct it is copied on assignment,
    /// but the copies still share the same array objects.
    /// </summary>
    public struct PLC_UnitRunStatus
    {
        /// <summary>
        /// 主控实时值，8 个值
        /// </summary>
        public double[] MasterValue;

        /// <summary>
        /// 实时值 温度，14 个值
        /// </summary>
        public double[] Temperature;

        /// <summary>
        /// 实时值 压力，14 个值
        /// </summary>
        public double[] Pressure;

        /// <summary>
        /// 备用温度，16 个值
        /// </summary>
        public double[] BackupTemp;

        /// <summary>
        /// Initialize sizes this to 16, the same as BackupTemp.
        /// </summary>
        public double[] BackupHum;

        public void Initialize()
        {
            // These sizes are the only place the array lengths are set. Code indexing these arrays
            // must stay within them or it throws IndexOutOfRangeException.
            MasterValue = new double[8];
            Temperature = new double[14];
            Pressure = new double[14];
            BackupTemp = new double[16];
            BackupHum = new double[16];
        }
    }

    /// <summary>
    /// Keeps the address and the mask as four separate octets each, with the first octet in the _1
    /// field. Dotted strings are rebuilt from them on demand.
    /// </summary>
    public struct PLC_IPInfo
    {
        public byte IPV4_1;

        public byte IPV4_2;

        public byte IPV4_3;

        public byte IPV4_4;

        public byte Subnet_mask_1;

        public byte Subnet_mask_2;

        public byte Subnet_mask_3;

        public byte Subnet_mask_4;

        public ushort ModbusPoint;

        public string GetIp()
        {
            System.Net.IPAddress ipAddress_default = new System.Net.IPAddress(new byte[4]);
            string strIpAddress = IPV4_1.ToString() + "." + IPV4_2.ToString() + "." + IPV4_3.ToString() + "." + IPV4_4.ToString();
            // Each octet is a byte in 0–255, so the joined string is always a valid dotted quad
            // and TryParse succeeds. The result is the IPAddress text of those four numbers.
            System.Net.IPAddress.TryParse(strIpAddress, out ipAddress_default);
            return ipAddress_default.ToString();
        }

        public string GetSubnetMarkIp()
        {
            System.Net.IPAddress ipAddress_default = new System.Net.IPAddress(new byte[4]);
            string strIpAddress = Subnet_mask_1.ToString() + "." + Subnet_mask_2.ToString() + "." + Subnet_mask_3.ToString() + "." + Subnet_mask_4.ToString();
            System.Net.IPAddress.TryParse(strIpAddress, out ipAddress_default);
            return ipAddress_default.ToString();
        }
    }

    /// <summary>
    /// Mutable snapshot of PLC state: the read block, live readings, raw and logic bit sets,
    /// connection flags and run settings. Its reference fields are null until Initialize runs.
    /// </summary>
    public class PLCStatus
    {
        public PLC_ControlReadData controlReadData;

        public PLC_UnitRunStatus unitStatus;

        /// <summary>
        /// Initialize sizes this to 96 + 48 = 144 bits.
        /// </summary>
        public BitArray plcRawStatus;

        /// <summary>
        /// Initialize sizes this to 96 bits, 48 fewer than plcRawStatus.
        /// </summary>
        public BitArray plcLogicStatus;

        public bool plcConnectStatus;

        public bool plcServiceStatus;

        public int nUseDehumComp;

        public int nCompressorGroupNum;

        public float boxTotalStartTime;

        /// <summary>
        /// 试验箱总共时间
        /// </summary>
        public float boxTotalRunTime;

        public bool plcRedLightOn;

        /// <summary>
        /// 程序灯或者固定值灯是否开启，true为开启
        /// </summary>
        public bool plcLightOn;

        /// <summary>
        /// 01固定值，02程序，
        /// </summary>
        public int nTestType;

        /// <summary>
        /// 1为开启中，2为运行，3为关机，4为暂停，5为终止，6为结束
        /// </summary>
        public int nRunState;

        /// <summary>
        /// 设定运行总时长
        /// </summary>
        public double ProgramSetTime;

        /// <summary>
        /// 总循环数
        /// </summary>
        public double ProgramSetCycle;

        /// <summary>
        /// 设定步骤数编制
        /// </summary>
        public double ProgramSetStep;

        public double FixedSetTemperature;

        public double FixedSetHumidity;

        /// <summary>
        /// Resets the counters and flags to zero or false and allocates fresh arrays and bit sets,
        /// dropping any earlier ones. FixedSetTemperature and FixedSetHumidity are not touched
        /// here.
        /// </summary>
        public void Initialize()
        {
            controlReadData = new PLC_ControlReadData();
            // unitStatus is a struct field of this object, so the call allocates its arrays in
            // place rather than on a copy.
            unitStatus.Initialize();
            plcRawStatus = new BitArray(96 + 48);
            plcLogicStatus = new BitArray(96);
            plcConnectStatus = false;
            plcServiceStatus = false;
            plcRedLightOn = false;
            plcLightOn = false;
            nUseDehumComp = 0;
            boxTotalStartTime = 0f;
            boxTotalRunTime = 0f;
            nCompressorGroupNum = 0;
            nTestType = 0;
            nRunState = 0;
            ProgramSetTime = 0;
            ProgramSetCycle = 0;
            ProgramSetStep = 0;
        }
    }

    /// <summary>
    /// Lighter status holder that keeps the write block next to the read block. Its test type, run
    /// state and set values are computed from controlWriteData on every get instead of being
    /// stored.
    /// </summary>
    public class PLCSimpleStatus
    {
        public PLC_ControlWriteData controlWriteData;

        public PLC_ControlReadData controlReadData;

        public BitArray plcRawStatus;

        public bool plcConnectStatus;

        public bool plcServiceStatus;

        public bool plcRedLightOn;

        public bool plcLightOn;
        public bool CECControl;


        /// <summary>
        /// 01固定值，02程序，
        /// </summary>
        public int TestType
        {
            get
            {
                return (int)controlWriteData.TestType;
            }
        }

        /// <summary>
        /// 1为开启中，2为运行，3为关机，4为暂停，5为终止，6为结束
        /// </summary>
        public int RunState
        {
            get
            {
                return (int)controlWriteData.RunState;
            }
        }

        /// <summary>
        /// 设定运行总时长
        /// </summary>
        public double ProgramSetTime
        {
            // These getters return the write block's values unchanged. They reflect the settings
            // last placed in controlWriteData, not anything read into controlReadData.
            get
            {
                return controlWriteData.TotalTimeOfProgramSetting;
            }
        }

        /// <summary>
        /// 总循环数
        /// </summary>
        public double ProgramSetCycle
        {
            get
            {
                return controlWriteData.TotalCyclesOfProgramSetting;
            }
        }

        /// <summary>
        /// 设定步骤数编制
        /// </summary>
        public double ProgramSetStep
        {
            get
            {
                return controlWriteData.TotalStepsOfProgramSetting;
            }
        }

        public double FixedSetTemperature
        {
            get
            {
                return controlWriteData.FixedSetTemperature;
            }
        }

        public double FixedSetHumidity
        {
            get
            {
                return controlWriteData.FixedSetHumidity;
            }
        }

        /// <summary>
        /// Replaces both data blocks and the 144-bit raw status and clears the flags. Unlike
        /// PLCStatus, there is no logic bit set here.
        /// </summary>
        public void Initialize()
        {
            controlWriteData = new PLC_ControlWriteData();
            controlReadData = new PLC_ControlReadData();
            plcRawStatus = new BitArray(96 + 48);
            plcConnectStatus = false;
            plcServiceStatus = false;
            plcRedLightOn = false;
            plcLightOn = false;
            CECControl = false;
        }
    }

    /// <summary>
    /// PLC版本号
    /// </summary>
    [Serializable]
    public class PLCVersion
    {
        /// <summary>
        /// 版本号，用 _ 隔开后，倒数第二个位置
        /// </summary>
        public string version;

        /// <summary>
        /// 模式号，用 _ 隔开后，最后一个位置
        /// </summary>
        public string mode;
    }

    /// <summary>
    /// Extra PLC settings with a fixed marshalled layout: two 4-byte integers followed by the
    /// reserve array, which is marshalled as 32 inline ints.
    /// </summary>
    [Serializable]
    public struct PLC_Extend_Settings
    {
        /// <summary>
        /// 是否由PLC控制，0不执行任何操作，1表示手动写入PLC自维护电池，2表示手动读取PLC自维护电池
        /// </summary>
        public int nEnablePLCControl;

        /// <summary>
        /// PLC IP
        /// </summary>
        public uint nPLCS7Ip;

        /// <summary>
        /// 保留
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] nReserved;

        /// <summary>
        /// Sets the defaults: control mode 1, a fixed default PLC address packed into one uint, and
        /// a 32-element reserve array matching SizeConst.
        /// </summary>
        public void Initialize()
        {
            nEnablePLCControl = 1;
            nPLCS7Ip = 0xC0A8010B;
            nReserved = new int[32];
        }

    }
}
