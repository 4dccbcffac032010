/*
 * Holds one 27-byte measurement parameter record: an ID, measurement-type and on/off bytes, a
 * block size, three float frequency settings, and four byte-sized averaging and windowing
 * settings. ImportFromBuffer fills it from a byte array at a ref offset, ExportToBuffer puts it
 * back through the same offset, and Write sends the same field order to a BinaryWriter. That
 * shared order, together with Size, is the byte layout, so adding, removing or reordering a field
 * means editing all three methods, the Size property and the StructLayout Size.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 参数集合
	   const 参数设置
	   1. DWORD nParamId           参数ID
	   2. byte  nMeasureType       测量类型
	   3. byte	bSpectrum	       谱参数开关：0：不开启 1：开启
	   4. byte  bWaveform          波形参数开关：0：不开启 1：开启
	   5. uint  nBlockSize         块大小（数据长度）单位（组）
	   6. float	fDemodBandRadio	   解调频带比(正数是降频带、复数是升频解调)
	   7. float fFMin              频率下限Hz
	   8. float fFMax              频率上限Hz
	   9. byte nAverageType        平均类型 0：关闭状态平均
                                         1：定时器平均（在最大时间内，不管平均次数完成与否，直接停止
                                         平均）
                                         2：扰动同步平均
                                        （平均次数完成就停止平均，如果在最大平均时间(DWORD)还没有达到
                                         平均次数就停止平均）
                                         3：扰动同步组平均
                                        （一个扰动完成的时候计算所有设置组的平均，最后停止平均）
                                         4：谱峰保持平均
                                         5：线性平均
                                         6：指数平均
                                         7：高分辨率谱平均
                                         8:指数平均Rev没有能量过冲
                                         9:线性平均Rev就平均次数最大200
                                         10:线性平均Rev就平均次数最大配置
                                        （线性平均的衰减窗口等于采样点）
                                         11:带更新间距的高分辨率谱平均
                                         12:高分辨率谱平均Rev
                                         13:LRMC
                                         14:指数平均Rev就平均次数最大200
                                         15:指数平均Rev就平均次数最大配置
                                        （指数平均的公式：y_k=y_k-1+(x_k-y_k-1)/k）
                                         16:已知特征仿真曝光曲线
                                         17:依据经验公式仿真曝光曲线

    * 10 byte nAveragesNumber    平均次数
    * 11 byte nWindowType        窗类型 0：不加窗（矩形窗）,1：Hann窗
          2：FlatTop窗,3 Hamming余弦加窗, 10:除去gibbs效应,11:漏斗额窗 4：60% Flat Top
    * 12 byte nOverlapRate        覆盖率
    */
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 27, CharSet = CharSet.Ansi)]
    public struct WSParameterSet
    {
        /// <summary>
        /// The three I/O methods depend only on field order and widths; Pack = 1 additionally keeps
        /// marshaled copies free of padding, so the StructLayout Size must match the property
        /// below.
        /// </summary>
        public uint nParamID;
        public byte nMeasureType;       // 测量类型
        public byte bSpectrum;          // 谱参数开关：0：不开启 1：开启
        public byte bWaveform;          // 波形参数开关：0：不开启 1：开启
        public uint nBlockSize;         // 块大小（数据长度）单位（组）
        public float fDemodBandRadio;   // 解调频带比(正数是降频带、复数是升频解调)
        public float fFMin;             // 频率下限Hz
        public float fFMax;             // 频率上限Hz
        public byte nAverageType;       // 平均类型
        public byte nAveragesNumber;    // 平均次数
        public byte nWindowType;        // 窗类型 0：不加窗（矩形窗）,1：Hann窗
                                        //      2：FlatTop窗,3 Hamming余弦加窗, 10:除去gibbs效应,11:漏斗额窗 4：60% Flat Top
        public byte nOverlapRate;       // 覆盖率

        /// <summary>
        /// 4 + 1 + 1 + 1 + 4 + 4 + 4 + 4 + 1 + 1 + 1 + 1 = 27 bytes.
        /// </summary>
        public static uint Size
        {
            get { return 27; }
        }


        /// <summary>
        /// Reads nothing when fewer than 27 bytes remain; for example a 30-byte buffer at offset 5
        /// leaves 25, so every field and the offset keep their old values.
        /// </summary>
        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nParamID);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nMeasureType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bSpectrum);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bWaveform);
            // nBlockSize is a 4-byte uint, so it sits at bytes 7 to 10 of the record, after the ID
            // and the three single-byte fields.
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nBlockSize);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fDemodBandRadio);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fFMin);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fFMax);
            // The four trailing settings are single bytes, so each is limited to 0 to 255.
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nAverageType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nAveragesNumber);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nWindowType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nOverlapRate);
        }

        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            // Writes only when at least 27 bytes remain after offset, so the record is never cut
            // short at the end of the array.
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nParamID);
            RubyUtils.WriteBuffer(dataByte, ref offset, nMeasureType);
            RubyUtils.WriteBuffer(dataByte, ref offset, bSpectrum);
            RubyUtils.WriteBuffer(dataByte, ref offset, bWaveform);
            RubyUtils.WriteBuffer(dataByte, ref offset, nBlockSize);
            RubyUtils.WriteBuffer(dataByte, ref offset, fDemodBandRadio);
            RubyUtils.WriteBuffer(dataByte, ref offset, fFMin);
            RubyUtils.WriteBuffer(dataByte, ref offset, fFMax);
            RubyUtils.WriteBuffer(dataByte, ref offset, nAverageType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nAveragesNumber);
            RubyUtils.WriteBuffer(dataByte, ref offset, nWindowType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nOverlapRate);
        }

        /// <summary>
        /// Emits 27 bytes with BinaryWriter's little-endian encoding; the floats are written as
        /// 4-byte IEEE single values.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nParamID);
            writer.Write(nMeasureType);
            writer.Write(bSpectrum);
            writer.Write(bWaveform);
            writer.Write(nBlockSize);
            writer.Write(fDemodBandRadio);
            writer.Write(fFMin);
            writer.Write(fFMax);
            writer.Write(nAverageType);
            writer.Write(nAveragesNumber);
            writer.Write(nWindowType);
            writer.Write(nOverlapRate);
        }
    }
}
