/*
 * Fixed-layout parameter block for octave control, packed to one byte, with inline arrays sized
 * for eight channels (16 for the paired low and high band edges) and 30 reserved ints. The int
 * constructor sets the resolution and fills defaults: a 20 to 2000 band, two outputs, and zeroed
 * arrays allocated at their marshalled sizes, while the default struct value leaves the arrays
 * null. ByteSize is a fixed constant, not a Marshal.SizeOf call. It works out as 5 scalars (20
 * bytes), plus 48 array floats and ints (192), plus 3 ints (12), plus 30 reserved ints (120),
 * which gives 344. It has to be kept in step with the fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// 倍频程连控参数结构定义
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
 public struct OctaveControlParam
    {
        /// <summary>
        /// 倍频程分析时， 1/nOctResRecip倍频程参与控制
        /// </summary>
        public int nOctResRecip;
        /// <summary>
        /// 倍频程连控频带域的低频起始
        /// </summary>
        public float fLowFr;
        /// <summary>
        /// 倍频程连控频带域的高频截止
        /// </summary>
        public float fHighFr;
        /// <summary>
        /// 倍频程连控中，参与控制的通道个数,通常与实际容量应一致
        /// </summary>
        public int nOutputNum;
        /// <summary>
        /// 倍频程连控中，参与控制的通道是否为相干通道,1为通道间全相干
        /// </summary>
        public int nOutputCorrelated;
        /// <summary>
        /// 前8个参控通道是否激活,1为激活;目前实际有效8个
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
        public Int32[] pActive;
        /// <summary>
        /// 前8个参控通道在倍频程连控中对应的输出频带范围,8个低频+8个高频
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 16 )]
        public float[] pOutputFreqRange;
        /// <summary>
        /// 前8个参控通道在倍频程连控中对应的ACC报警阈值
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
        public float[] pAlarm;
        /// <summary>
        /// 前8个参控通道在倍频程连控中对应的ACC最大阈值
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
        public float[] pMax;
        /// <summary>
        /// 前8个参控通道在倍频程连控中对应的sigma-clip平均保护系数（为负时，不启用）
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
        public float[] pSigma_clip;

        /// <summary>
        /// 是否启用开环控制倍频程平稳随机预试车,0当前值或 不为1的值为启用；1为不启用
        /// </summary>
        public int nOpenLoop_Control;
        /// <summary>
        /// 预试车方式（针对开环控制倍频程平稳随机）0（默认）：通过Start StaticOctave按钮触发（切不可用于旋转预试车）;1：测试启动时通知控制器自动加载控制表-触发控制信号；2：通过StartBBProcess按钮触发（无文件输出，无分析）
        /// </summary>
        public int nPretestMode;
        /// <summary>
        /// 标识首个控制输出;如果预试车作用域需作用至首个燃机导叶，通过本变量来标识此导叶控制输出
        /// </summary>
        public int nPretestFirstDrive;

        /// <summary>
        /// The fields above take 224 bytes and these 30 ints add 120 to reach ByteSize 344; a field
        /// added above needs this array shortened to keep that total.
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 30 )]
        public Int32[] nReserved0;
        /// <summary>
        /// 结构大小
        /// </summary>
        [NonSerialized]
        public const Int32 ByteSize = 344;

        /// <summary>
        /// 构造函数,若无特殊需求无需进行初始化
        /// </summary>
        /// <param name="octRes"></param>
        public OctaveControlParam( int octRes )
        {
            // Each array below is allocated at exactly its SizeConst length so the marshalled
            // block has the layout counted by ByteSize.
            nOctResRecip = octRes;
            fLowFr = 20;
            fHighFr = 2000;
            nOutputNum = 2;
            nOutputCorrelated = 0;

            pActive = new Int32[8];
              pOutputFreqRange =new float[16];
              
              pAlarm =new float[8];
              pMax = new float[8];
              pSigma_clip = new float[8];

            nOpenLoop_Control = 0;
            nPretestMode = 0;
            nPretestFirstDrive = 0;
            nReserved0 = new int[30];
        }
    }
}
