/*
 * Buffers swept-sine FRF data. A buffer holds the sweep parameters and a list of frames sorted by
 * int key. Each frame belongs to one channel and holds 64 preallocated data points. Each point
 * carries a timestamp split into seconds and nanoseconds, a frequency, real, imaginary and
 * amplitude values, and two position indices. Enumerating Frames follows ascending key order, and
 * adding a duplicate key to the SortedList throws.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    /// <summary>
    /// 扫频FRF数据缓存区
    /// </summary>
    public class SineFRFBuffer
    {
        /// <summary>
        /// 扫频高低表时，选择高表还是低表（0，1）
        /// 扫频模式为Step时，使用该通道的高低表索引
        /// </summary>
        public int SweepHighLowIndex;
        /// <summary>
        /// 最大块大小，为取余数，索引计算准备
        /// </summary>
        public int BlockSize;
        /// <summary>
        /// 调表时的采样率，为取余数，索引计算准备
        /// </summary>
        public float SampleRate;
        /// <summary>
        /// 步进时间内保持时间，为取余数，索引计算准备
        /// </summary>
        public float DeltaF;
        /// <summary>
        /// 扫频开始频率（扫频最低频率）
        /// </summary>
        public float LowFreq;
        /// <summary>
        /// 扫频模式
        /// </summary>
        public int SweepMode;
        /// <summary>
        /// 新的一条测试测量的开始标识，本标识的设置有特殊规则.
        /// 当一次监控数据收集完成结束后，将下一次监控数据收集的标志设置为1；
        /// 所得为-1或2时，分析框架在把所有监控数据一次显示出来后，也将数据收集的标志置为-1或2.
        /// </summary>
        public int NewEntryFlag;
        /// <summary>
        /// 整数流包含数据总长度
        /// </summary>
        public float StreamSize;

        public SortedList<int, SineFRFFrame> Frames;

        public bool IsMaster;

        public SineFRFBuffer()
        {
            // 32 is only the initial capacity; the list starts empty and grows as frames are
            // added.
            Frames = new SortedList<int, SineFRFFrame>( 32 );
        }
    }

    /// <summary>
    /// 扫频FRF帧数据
    /// </summary>
    public class SineFRFFrame
    {
        /// <summary>
        /// 64字节
        /// </summary>
        public const int FrameSize = 64;
        public int ChannelId;
        public int Reserved1;
        public SineFRFFrameData[] FrameDatas;

        public SineFRFFrame()
        {
            ChannelId = 0;
            Reserved1 = 0;
            // Every slot is filled with a new object so callers can write into FrameDatas[i]
            // without null checks; the count stays fixed at 64.
            FrameDatas = new SineFRFFrameData[FrameSize];
            for (int i = 0; i < FrameDatas.Length; i++)
            {
                FrameDatas[i] = new SineFRFFrameData();
            }
        }
    }
    /// <summary>
    /// 扫频FRF帧数据
    /// </summary>
    [Serializable]
    public class SineFRFFrameData
    {
        public UInt32 Seconds;
        public UInt32 NanoSeconds;
        public double TotalSeconds
        {
            get
            {
                // Joins the two parts into seconds: Seconds 12 with NanoSeconds 500000000 gives
                // 12.5; multiplying by 1.0 first makes the division floating-point so the fraction
                // is kept.
                return this.Seconds + this.NanoSeconds * 1.0 / 1e9;
            }
        }

        /// <summary>
        /// 当前频率
        /// </summary>
        public float Frequency;
        public float Real;
        public float Image;
        /// <summary>
        /// 当前频率对应的幅值
        /// </summary>
        public float Amplitude;
        /// <summary>
        /// 用于分析系统中定位点的位置
        /// </summary>
        public int PointIndex;
        /// <summary>
        /// 用于分析系统中定位级数的位置
        /// </summary>
        public int StageIndex;

        public override string ToString()
        {
            // Seconds and NanoSeconds are printed raw rather than as TotalSeconds, and the last
            // two values are PointIndex and StageIndex.
            return string.Format( "Time:{0}-{1}-{2}Hz-R:{3}-I:{4}-Amp:{5}-PIndex:{6}-{7}", this.Seconds, this.NanoSeconds, this.Frequency, this.Real, this.Image, this.Amplitude, this.PointIndex, this.StageIndex );
        }
    }
}
