/*
 * Defines the fixed binary layouts for wireless schedule records, measurement details and frame
 * signal data, plus two event argument types. Each record struct reads and writes its fields in
 * one fixed order through RubyUtils. RubyUtils moves a shared int offset forward by each field's
 * byte width, so a caller can chain several records over one byte array by passing the same offset
 * along. Write emits the same field order through a BinaryWriter. Composite records such as
 * WSScheduleExecuteMeSet and WSScheduleCommunicateSet call their parts in that order. The frame
 * classes turn blocks of floats into per-axis sample arrays.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;     
using System.Linq;
namespace Common
{
    #region WSScheduleExecuteMeSet
    /// <summary>
    /// A header followed by nMECount detail records. On the wire that is 5 + 9 × nMECount bytes, so
    /// a count of 3 takes 32 bytes.
    /// </summary>
    public class WSScheduleExecuteMeSet
    {
        public WSScheduleExecuteMeSetHeader scheduleExecuteMeSetHeader;
        /// <summary>
        /// Holds nMECount entries after either the header constructor or ImportFromBuffer has run.
        /// The parameterless constructor leaves it null, so Equals, ExportToBuffer and Write need
        /// it set first.
        /// </summary>
        public WSScheduleExecuteMeDetail[] arrExecuteMeSetDetail;
        public WSScheduleExecuteMeSet()
        {

        }
        public WSScheduleExecuteMeSet(WSScheduleExecuteMeSetHeader header)
        {
            scheduleExecuteMeSetHeader = header;
            // Elements start as zeroed structs, and callers fill them in place by index.
            arrExecuteMeSetDetail = new WSScheduleExecuteMeDetail[header.nMECount];
        }
        /// <summary>
        /// Compares the version, the count and the three fields of each detail in order, and
        /// returns at the first mismatch. The header's nIndex and bDefault are not part of the
        /// comparison. The count is checked before the loop, so the loop runs only when both
        /// headers report the same number of details.
        /// </summary>
        public bool Equals(WSScheduleExecuteMeSet excuteMeSet)
        {
            if (scheduleExecuteMeSetHeader.Version != excuteMeSet.scheduleExecuteMeSetHeader.Version) return false;
            if (scheduleExecuteMeSetHeader.nMECount != excuteMeSet.scheduleExecuteMeSetHeader.nMECount) return false;
            for (int i = 0; i < arrExecuteMeSetDetail.Length; i++)
            {
                if (arrExecuteMeSetDetail[i].nMeId != excuteMeSet.arrExecuteMeSetDetail[i].nMeId) return false;
                if (arrExecuteMeSetDetail[i].nMeIndex != excuteMeSet.arrExecuteMeSetDetail[i].nMeIndex) return false;
                if (arrExecuteMeSetDetail[i].nLoopTimes != excuteMeSet.arrExecuteMeSetDetail[i].nLoopTimes) return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the header first because its nMECount decides how many 9-byte details follow. The
        /// detail array is rebuilt at that size on each call, which discards any earlier entries.
        /// </summary>
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null) return;

            // The header is a struct field, so the call fills it in place. If fewer than 5 bytes
            // remain, it reads nothing and the previous count is kept.
            scheduleExecuteMeSetHeader.ImportFromBuffer(ref offset, dataByte);
            arrExecuteMeSetDetail = new WSScheduleExecuteMeDetail[scheduleExecuteMeSetHeader.nMECount];

            for (int i = 0; i < scheduleExecuteMeSetHeader.nMECount; i++)
            {
                // Calling the method on the array element, rather than on a local copy, lets the
                // struct write into the stored entry.
                arrExecuteMeSetDetail[i].ImportFromBuffer(ref offset, dataByte);
            }
        }
        /// <summary>
        /// Writes the header and then the details in the order ImportFromBuffer reads them. The
        /// loop runs to the header's nMECount, so the array needs at least that many entries.
        /// </summary>
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null) return;

            scheduleExecuteMeSetHeader.ExportToBuffer(ref offset, dataByte);
            for (int i = 0; i < scheduleExecuteMeSetHeader.nMECount; i++)
            {
                arrExecuteMeSetDetail[i].ExportToBuffer(ref offset, dataByte);
            }
        }
        /// <summary>
        /// Produces the same field sequence as ExportToBuffer. BinaryWriter is little-endian, so
        /// the bytes match BitConverter's output on little-endian hosts.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            scheduleExecuteMeSetHeader.Write(ref writer);
            for (int i = 0; i < scheduleExecuteMeSetHeader.nMECount; i++)
            {
                arrExecuteMeSetDetail[i].Write(ref writer);
            }
        }
    }

    /// <summary>
    /// Five-byte header. nMECount is a byte, which limits a set to 255 details.
    /// </summary>
    public struct WSScheduleExecuteMeSetHeader
    {
        public byte Version;            //1
        public ushort nIndex;           //2
        public byte bDefault;           //1
        public byte nMECount;           //1

        public static uint Size
        {
            get
            {
                // 1 + 2 + 1 + 1 = 5 bytes.
                return sizeof(byte) + sizeof(ushort) + sizeof(byte) + sizeof(byte);
            }
        }

        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            // Prevents reading past the end. With only 4 bytes left it returns at once and leaves
            // offset where it was, so the caller sees no advance.
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref Version);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIndex);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bDefault);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMECount);
        }
        /// <summary>
        /// Writes the fields in the exact order ImportFromBuffer reads them. Changing only one of
        /// the two orders breaks round trips.
        /// </summary>
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;

            RubyUtils.WriteBuffer(dataByte, ref offset, Version);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIndex);
            RubyUtils.WriteBuffer(dataByte, ref offset, bDefault);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMECount);
        }
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(Version);
            writer.Write(nIndex);
            writer.Write(bDefault);
            writer.Write(nMECount);
        }
    }
    /// <summary>
    /// Nine-byte record made of two 4-byte integers and a one-byte nLoopTimes.
    /// </summary>
    public struct WSScheduleExecuteMeDetail
    {
        public Int32 nMeId;               //4
        public Int32 nMeIndex;            //4
        public byte nLoopTimes;         //1
        public static uint Size
        {
            get
            {
                // 4 + 4 + 1 = 9 bytes.
                return sizeof(Int32) + sizeof(Int32) + sizeof(byte);
            }
        }
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMeId);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMeIndex);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nLoopTimes);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nMeId);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMeIndex);
            RubyUtils.WriteBuffer(dataByte, ref offset, nLoopTimes);
        }
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nMeId);
            writer.Write(nMeIndex);
            writer.Write(nLoopTimes);
        }
    }

    #endregion

    #region WSScheduleICharacteristicVarSet
    /// <summary>
    /// Seven one-byte fields, read and written in declaration order.
    /// </summary>
    public struct WSScheduleICharacteristicVarSet
    {
        public byte Version;
        public byte bDefault;           //1
        public byte Temprature;
        public byte Humidity;
        public byte Pressure;
        public byte VibrationPeak;
        public byte VibrationRMS;
        public static uint Size
        {
            get
            {
                return sizeof(byte) * 7;
            }
        }
        /// <summary>
        /// bDefault is left out of the comparison, so two sets that differ only in bDefault compare
        /// equal.
        /// </summary>
        public bool Equals(WSScheduleICharacteristicVarSet charVarSet)
        {
            if (Version == charVarSet.Version &&
                Temprature == charVarSet.Temprature &&
                Humidity == charVarSet.Humidity &&
                Pressure == charVarSet.Pressure &&
                VibrationPeak == charVarSet.VibrationPeak &&
                VibrationRMS == charVarSet.VibrationRMS)
                return true;
            else
                return false;
        }
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref Version);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bDefault);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref Temprature);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref Humidity);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref Pressure);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref VibrationPeak);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref VibrationRMS);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;

            RubyUtils.WriteBuffer(dataByte, ref offset, Version);
            RubyUtils.WriteBuffer(dataByte, ref offset, bDefault);
            RubyUtils.WriteBuffer(dataByte, ref offset, Temprature);
            RubyUtils.WriteBuffer(dataByte, ref offset, Humidity);
            RubyUtils.WriteBuffer(dataByte, ref offset, Pressure);
            RubyUtils.WriteBuffer(dataByte, ref offset, VibrationPeak);
            RubyUtils.WriteBuffer(dataByte, ref offset, VibrationRMS);
        }

        public void Write(ref BinaryWriter writer)
        {
            writer.Write(Version);
            writer.Write(bDefault);
            writer.Write(Temprature);
            writer.Write(Humidity);
            writer.Write(Pressure);
            writer.Write(VibrationPeak);
            writer.Write(VibrationRMS);
        }
    }

    #endregion

    #region WSScheduleMappingIndex

    /// <summary>
    /// Four-byte pair of ushort indexes, source first and then destination.
    /// </summary>
    public struct WSScheduleMappingIndex
    {
        public ushort nIndexSrc;
        public ushort nIndexDst;
        public static uint Size
        {
            get
            {
                return sizeof(ushort) + sizeof(ushort);
            }
        }
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIndexSrc);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIndexDst);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;
            RubyUtils.WriteBuffer(dataByte, ref offset, nIndexSrc);
            RubyUtils.WriteBuffer(dataByte, ref offset, nIndexDst);
        }
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nIndexSrc);
            writer.Write(nIndexDst);
        }

    }
    #endregion

    #region WSScheduleCommunicateSet

    /// <summary>
    /// Nests two WSSystemTime records, each of which reads and writes itself at its own position.
    /// The layout is 2 bytes, a time, 6 bytes, then a second time.
    /// </summary>
    public struct WSScheduleCommunicateSet
    {
        public byte Version;
        public byte RepetitionPeriod;
        public WSSystemTime CommScheduleStart;
        public ushort IntervalPeriod;
        public ushort IdleMaxWaitTime;
        public ushort MaxCommIntervalTime;

        public WSSystemTime nextPeriodTime;
        public static uint Size
        {
            get
            {
                // 8 bytes of scalar fields plus twice WSSystemTime.Size.
                return sizeof(byte) * 2 + WSSystemTime.Size + sizeof(ushort) * 3 + WSSystemTime.Size;
            }
        }
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref Version);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref RepetitionPeriod);
            // The nested struct field is filled in place and moves the shared offset past its own
            // bytes, so the following ushort reads start right after it.
            CommScheduleStart.ImportFromBuffer(ref offset, dataByte);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref IntervalPeriod);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref IdleMaxWaitTime);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref MaxCommIntervalTime);
            nextPeriodTime.ImportFromBuffer(ref offset, dataByte);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;

            RubyUtils.WriteBuffer(dataByte, ref offset, Version);
            RubyUtils.WriteBuffer(dataByte, ref offset, RepetitionPeriod);
            CommScheduleStart.ExportToBuffer(ref offset, dataByte);
            RubyUtils.WriteBuffer(dataByte, ref offset, IntervalPeriod);
            RubyUtils.WriteBuffer(dataByte, ref offset, IdleMaxWaitTime);
            RubyUtils.WriteBuffer(dataByte, ref offset, MaxCommIntervalTime);
            nextPeriodTime.ExportToBuffer(ref offset, dataByte);
        }

        public void Write(ref BinaryWriter writer)
        {
            writer.Write(Version);
            writer.Write(RepetitionPeriod);
            CommScheduleStart.Write(ref writer);
            writer.Write(IntervalPeriod);
            writer.Write(IdleMaxWaitTime);
            writer.Write(MaxCommIntervalTime);
            nextPeriodTime.Write(ref writer);
        }

    }

    #endregion
    
    #region SverQMeasDetail
    /// <summary>
    /// Measurement description made of a parameter block, two type bytes, six frame signal headers
    /// and 12 reserved bytes.
    /// </summary>
    public struct WSMeasureDetail
    {
        public WSParameterSet param;
        public Byte nMeasureQuantyType;             //1
        public Byte nUnitType;
        /// <summary>
        /// MarshalAs only affects interop marshalling. The managed array still has to be allocated
        /// by Init or ImportFromBuffer.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public WSFrameSigHeader[] arrFrameSigHeader;    //13 X 6
        public short nShortReserve1;
        public short nShortReserve2;
        public int nIntReseve1;
        public int nIntReseve2;
        public static uint Size
        {
            get
            {
                // WSParameterSet.Size + 2 + 6 × 13 + 4 + 8, that is WSParameterSet.Size + 92
                // bytes.
                return WSParameterSet.Size + sizeof(byte) * 2 + 6 * WSFrameSigHeader.Size + sizeof(short) * 2 + sizeof(int) * 2;
            }
        }
        /// <summary>
        /// Needed before arrFrameSigHeader is used on a value that was never imported, because a
        /// default struct holds a null array.
        /// </summary>
        public void Init()
        {
            arrFrameSigHeader = new WSFrameSigHeader[6];
        }
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            param.ImportFromBuffer(ref offset, dataByte);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMeasureQuantyType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nUnitType);

            // A new six-entry array is created on each import, so Init is not needed beforehand. A
            // copy of this struct made earlier keeps the old array.
            arrFrameSigHeader = new WSFrameSigHeader[6];
            for (int i = 0; i < arrFrameSigHeader.Length; i++)
            {
                arrFrameSigHeader[i].ImportFromBuffer(ref offset, dataByte);
            }
            // The reserved fields are still read so that offset ends just past this record's Size
            // bytes.
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nShortReserve2);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve1);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIntReseve2);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;
        }
    }

    /// <summary>
    /// Thirteen-byte header describing one signal's x axis and data kind.
    /// </summary>
    public struct WSFrameSigHeader
    {
        public Byte nIndexID;                               //1
        public Byte bFlag;                                  //1
        public byte nDataType;
        public ushort nSpecailPointType;
        public float fSpaceX;
        public float fMinX;

        public static uint Size
        {
            get
            {
                // 3 + 2 + 4 × 2 = 13 bytes.
                return sizeof(byte) * 3 + sizeof(ushort) + sizeof(float) * 2;
            }
        }

        /// <summary>
        /// Six reads totalling 13 bytes, matching Size.
        /// </summary>
        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nIndexID);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bFlag);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nDataType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nSpecailPointType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fSpaceX);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fMinX);
        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;
        }
    }

    /// <summary>
    /// Holds one signal's Y samples, sized from the measurement's block size, and exposes the
    /// header's X origin and step.
    /// </summary>
    public class WSFrameSigData
    {
        WSFrameSigHeader sigHeader;
        WSMeasureDetail measDetail;
        float[] arryYValue;
        float[] arrySpecialPointValue;

        /// <summary>
        /// Bytes needed by the float arrays, (Y count + special-point count) × 4. With only a
        /// 1024-sample Y array that is 4096. It is zero when both arrays are null.
        /// </summary>
        public uint Size
        {
            get
            {
                if (arryYValue == null && arrySpecialPointValue == null)
                {
                    return 0;
                }
                else
                {
                    int nNum = 0;
                    if (arryYValue != null)
                    {
                        nNum += arryYValue.Length;
                    }

                    if (arrySpecialPointValue != null)
                    {
                        nNum += arrySpecialPointValue.Length;
                    }
                    return (uint)(nNum * sizeof(float));
                }
            }
        }
        public float MinX
        {
            get { return sigHeader.fMinX; }
        }
        public float SpaceX
        {
            get { return sigHeader.fSpaceX; }
        }
        /// <summary>
        /// Returns the internal array itself, so changes made through it alter this object.
        /// </summary>
        public float[] Data
        {
            get { return arryYValue; }
        }

        /// <summary>
        /// Only param.nBlockSize of the measurement detail is used here. The special-point array
        /// stays null, so ImportFromBuffer reads just the Y samples.
        /// </summary>
        public WSFrameSigData(WSFrameSigHeader _sigHeader, WSMeasureDetail _measDetail)
        {
            sigHeader = _sigHeader;
            measDetail = _measDetail;
            arryYValue = new float[_measDetail.param.nBlockSize];
            arrySpecialPointValue = null;
        }

        public void ImportFromBuffer(ref int offset, byte[] dataByte)
        {
            // Checks the remaining bytes against Size. A block size of 256 needs 1024 bytes left
            // after offset, or nothing is read and offset does not move.
            if (dataByte == null || (dataByte.Length - offset) < Size) return;

            for (int nIndex = 0; nIndex < arryYValue.Length; nIndex++)
            {
                float fValue = 0;
                RubyUtils.ReadBuffer(dataByte, ref offset, ref fValue);
                arryYValue[nIndex] = fValue;
            }

            if (arrySpecialPointValue != null)
            {
                for (int nIndex = 0; nIndex < arrySpecialPointValue.Length; nIndex++)
                {
                    float fValue = 0;
                    RubyUtils.ReadBuffer(dataByte, ref offset, ref fValue);
                    arrySpecialPointValue[nIndex] = fValue;
                }
            }

        }
        public void ExportToBuffer(ref int offset, byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;
        }
    }

    /// <summary>
    /// one-axis frame package data
    /// </summary>
    public class WSFramePackageData
    {
        float[] arryYValue;
        public WSFramePackageData()
        {
            arryYValue = new float[16];
        }
        public float[] Data
        {
            get { return arryYValue; }
        }
        /// <summary>
        /// 16 floats × 4 bytes = 64.
        /// </summary>
        public static uint Size
        {
            get { return 16 * 4; }
        }
        /// <summary>
        /// Always reads from the start of the buffer and ignores any bytes past the first 64.
        /// </summary>
        public void ImportFromBuffer(byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size) return;
            int offset = 0;
            for (int i = 0; i < arryYValue.Length; i++)
            {
                float value = 0;
                RubyUtils.ReadBuffer(dataByte, ref offset, ref value);
                arryYValue[i] = value;
            }
        }
    }

    /// <summary>
    /// triax frame package data
    /// </summary>
    public class WSTriaxFramePackageData
    {
        WSFramePackageData[] triaxData;
        public WSTriaxFramePackageData()
        {
            // All three axis packages are allocated up front, so ImportFromBuffer can write into
            // them directly.
            triaxData = new WSFramePackageData[3];
            triaxData[0] = new WSFramePackageData();
            triaxData[1] = new WSFramePackageData();
            triaxData[2] = new WSFramePackageData();
        }
        public static uint Size
        {
            // 3 axes × 16 floats × 4 bytes = 192.
            get { return 16 * 4 * 3; }
        }
        public WSFramePackageData[] ArryData
        {
            get { return triaxData; }
        }
        public void ImportFromBuffer(byte[] dataByte)
        {
            int offset = 0;
            if (dataByte == null || dataByte.Length < Size) return;
            // Runs 48 times over interleaved samples. Float i belongs to axis i % 3 at sample i /
            // 3, so i = 7 lands in axis 1, sample 2.
            for (int i = 0; i < triaxData[0].Data.Length * 3; i++)
            {
                float value = 0;
                RubyUtils.ReadBuffer(dataByte, ref offset, ref value);
                int index = i % 3;
                int index2 = i / 3;
                triaxData[index].Data[index2] = value;
            }
        }
    }

    public class WSFileDetail
    {
    }

    #endregion

    #region RubyUtils
    /// <summary>
    /// Primitive readers and writers. Each copies a value's bytes at offset and then moves offset
    /// forward by the value's width. They use BitConverter, so values follow the host machine's
    /// byte order.
    /// </summary>
    public static class RubyUtils
    {
        public static void ReadBuffer(byte[] src, ref int offset, ref byte value)
        {
            int nLen = sizeof(byte);
            byte[] data = new byte[nLen];
            // BlockCopy throws ArgumentException when fewer than nLen bytes remain after offset.
            // In that case the offset increment below is never reached.
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = data[0];
            offset += nLen;
        }
        public static void ReadBuffer(byte[] src, ref int offset, ref short value)
        {
            int nLen = sizeof(short);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToInt16(data, 0);
            offset += nLen;
        }
        public static void ReadBuffer(byte[] src, ref int offset, ref ushort value)
        {
            int nLen = sizeof(ushort);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToUInt16(data, 0);
            offset += nLen;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref int value)
        {
            int nLen = sizeof(int);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToInt32(data, 0);
            offset += nLen;
        }
        public static void ReadBuffer(byte[] src, ref int offset, ref uint value)
        {
            int nLen = sizeof(uint);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToUInt32(data, 0);
            offset += nLen;
        }
        public static void ReadBuffer(byte[] src, ref int offset, ref float value)
        {
            int nLen = sizeof(float);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToSingle(data, 0);
            offset += nLen;
        }
        public static void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            int nLen = sizeof(double);
            byte[] data = new byte[nLen];
            Buffer.BlockCopy(src, offset, data, 0, data.Length);
            List<byte> buffer = new List<byte>(data);
            data = buffer.ToArray();
            value = BitConverter.ToDouble(data, 0);
            offset += nLen;
        }

        /// <summary>
        /// A single byte needs no byte-order conversion, so it is copied directly.
        /// </summary>
        public static void WriteBuffer(byte[] dest, ref int offset, byte value)
        {
            byte[] date = new byte[1];
            date[0] = value;
            Buffer.BlockCopy(date, 0, dest, offset, date.Length);
            offset += date.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, short value)
        {
            byte[] data = BitConverter.GetBytes(value);
            // Throws when dest has no room for every byte at offset. offset moves only after a
            // successful copy.
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, ushort value)
        {
            byte[] data = BitConverter.GetBytes(value);
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, int value)
        {
            byte[] data = BitConverter.GetBytes(value);
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, uint value)
        {
            byte[] data = BitConverter.GetBytes(value);
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, float value)
        {
            byte[] data = BitConverter.GetBytes(value);
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
        public static void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            byte[] data = BitConverter.GetBytes(value);
            Buffer.BlockCopy(data, 0, dest, offset, data.Length);
            offset += data.Length;
        }
    }
    #endregion

    #region Event
    /// <summary>
    /// Carries a transfer event kind, an optional notification kind and the transfer details.
    /// </summary>
    public class WSEventArgs : EventArgs
    {
        private WSTransferEventType _eventType;
        private WSNotificationType _notifyType;
        private IRuby_TransferInformation transferInfo;
        public WSEventArgs(WSTransferEventType transferType, IRuby_TransferInformation info)
        {
            _eventType = transferType;
            // This constructor sets the notification kind to Unknown.
            _notifyType = WSNotificationType.Unknown;
            transferInfo = info;
        }
        public WSEventArgs(WSTransferEventType transferType, WSNotificationType type, IRuby_TransferInformation info)
        {
            _eventType = transferType;
            _notifyType = type;
            transferInfo = info;
        }

        public WSTransferEventType EventType
        {
            get
            {
                return _eventType;
            }
        }
        public WSNotificationType NotificationType
        {
            get
            {
                return _notifyType;
            }
        }
        public IRuby_TransferInformation NotificationInfo
        {
            get
            {
                return transferInfo;
            }
        }
    }

    #endregion

    #region WSStatusChange
    /// <summary>
    /// Reports a status change together with the device it concerns.
    /// </summary>
    public class WSStatusChangeEventArgs : EventArgs
    {
        private WSStatusChange _siteStatus;
        private Ruby_CommonDevice _siteInfo;

        public WSStatusChangeEventArgs(WSStatusChange status, Ruby_CommonDevice info)
        {
            _siteStatus = status;
            _siteInfo = info;
        }

        public WSStatusChange StatusChange
        {
            get
            {
                return _siteStatus;
            }
        }

        public Ruby_CommonDevice SiteInfo
        {
            get
            {
                return _siteInfo;
            }
        }

        public Ruby_DeviceRole DeviceRoleType
        {
            get
            {
                // Returns Ruby_DeviceRole.None when no device was supplied, so handlers can read
                // the role without their own null check.
                if (_siteInfo != null)
                {
                    return _siteInfo.DeviceRole;
                }
                return Ruby_DeviceRole.None;
            }
        }
    }
    #endregion
}
