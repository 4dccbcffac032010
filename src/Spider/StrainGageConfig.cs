using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{

    #region 应变配置信息获取

    /// <summary>
    /// 应变配置文件头结构
    /// </summary>
    [Serializable]
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct StrainGaugeConfigHeader
    {
        /// <summary>
        /// 几号主机
        /// </summary>
        public Int32 nStrainGaugeNum;

        /// <summary>
        /// 应变通道测量信号范围代码
        /// </summary>
        public Int32 nInputRange;

        /// <summary>
        /// 应变通道驱动信号范围代码
        /// </summary>
        public Int32 nExcitationRange;

        /// <summary>
        /// 不采样通道对应采样率在采样数组（UINT g_fSample[])中的索引
        /// </summary>
        public Int32 nSampleRateID;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved2;

        /// <summary>
        /// 应变通道无效标识，0x4455表示为无效
        /// </summary>
        public Int32 nNoneStrain;

        /// <summary>
        /// ByteSize is 24 bytes: six Int32 fields with Pack = 1.
        /// </summary>
        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( StrainGaugeConfigHeader ) );
            }
        }
    }

    /// <summary>
    /// Fixed device layout with Pack = 1. It is 15 four-byte fields, so ByteSize is 60. Field order
    /// must match the device.
    /// </summary>
    [Serializable]
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct StrainGaugeConfig
    {
        /// <summary>
        /// 通道编号，0,1,2,...
        /// </summary>
        public Int32 nChannelID;

        /// <summary>
        /// 桥路配置类型
        /// </summary>
        public Int32 nBridgeType;

        /// <summary>
        /// 最小应变
        /// </summary>
        public Single fMinStrain;

        /// <summary>
        /// 最大应变
        /// </summary>
        public Single fMaxStrain;

        /// <summary>
        /// 灵敏度系数
        /// </summary>
        public Single fGaugeFactor;

        /// <summary>
        /// 应变电阻
        /// </summary>
        public Single fGaugeR;

        /// <summary>
        /// 泊松比
        /// </summary>
        public Single fPoissonRatio;

        /// <summary>
        /// 分载电阻
        /// </summary>
        public Single fShuntR;

        /// <summary>
        /// 引线电阻
        /// </summary>
        public Single fLeadR;

        /// <summary>
        /// 应变电阻电压，3.0v
        /// </summary>
        public Single fExVolt;

        /// <summary>
        /// 期望的电压输出值
        /// </summary>
        public Single fExpectedOutVolt;

        /// <summary>
        /// 是否进行灵敏度系数补偿（1:是, 0:否)
        /// </summary>
        public Int32 nCalibrationMode;

        /// <summary>
        /// 分载电阻对应的档位
        /// </summary>
        public Int32 nShuntIndex;

        /// <summary>
        /// Sg通道输入量程
        /// </summary>
        public Int32 nInputRange;

        /// <summary>
        /// 通道配置状态-1为使能0为失能
        /// </summary>
        public Int32 nChannelConfig;

        /// <summary>
        /// Computed at runtime, so it stays correct if fields change. The device side must change
        /// with it.
        /// </summary>
        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( StrainGaugeConfig ) );
            }
        }
    }

    /// <summary>
    /// Six Int32 fields give 24 bytes. nChannelNum gives how many StrainGaugeCalibration records
    /// follow.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct StrainGaugeCalibrationHeader
    {
        /// <summary>
        /// 提取出的应变通道配置信息的通道数
        /// </summary>
        public Int32 nChannelNum;

        /// <summary>
        /// 应变通道测量信号范围代码
        /// </summary>
        public Int32 nInputRange;

        /// <summary>
        /// 应变通道驱动信号范围代码
        /// </summary>
        public Int32 nExcitationRange;

        /// <summary>
        /// The reserved fields keep the header at 24 bytes.
        /// </summary>
        public Int32 nReserved1;
        public Int32 nReserved2;
        public Int32 nReserved3;

        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( StrainGaugeCalibrationHeader ) );
            }
        }
    }

    /// <summary>
    /// One Int32, eight floats and four Int32 fields come to 52 bytes with Pack = 1.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct StrainGaugeCalibration
    {
        /// <summary>
        /// nChannelID is the first field, so inserting a field before it would shift every offset
        /// the device reads.
        /// </summary>
        public Int32 nChannelID;//2014年4月15日改动　增加nChannelID成员定义

        public float fOffset;
        public float fOffErr;
        public float fSimOutVolt;
        public float fMeasOutVolt;
        public float fGain;
        public float fAdjErr;
        public float fSimExVolt;
        public float fMeasExVolt;

        /// <summary>
        /// 保留、
        /// </summary>
        public Int32 nReserved1;
        
        /// <summary>
        /// 对nReserved1进行简单的通道标识
        /// 其中高二字节表示 nReserved1 用途的功能码
        /// 功能码1表示 nReserved1 的低二字节为所在某个组中的序号及配对所校正的标识
        /// 功能码2表示 nReserved1 的低二字节用高位到低位字节分别表示了桥路类型及激励类型（二分频为0，一分频为1）
        /// </summary>
        public Int32 nReserved2;
        /// <summary>
        /// 对nReserved1进行细化区分，仅在 nReserved2 的高位字节为1时才启用
        /// nReserved2及nReserved3均是为了进行双特1/2桥的额外计算，其中nReserved2中记录1/2桥的配对标识
        /// 0表示对应的所校正通道类型是1/4桥或全桥
        /// 1表示为1/4桥路的第一个单通道；或1/2桥路含温补电桥的半桥
        /// 2表示为1/4桥路的第二个单通道；或1/2桥路中的应变电桥
        /// </summary>
        public Int32 nReserved3;
        /// <summary>
        /// Reserved to keep the record at its fixed 52 bytes.
        /// </summary>
        public Int32 nReserved4;

        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( StrainGaugeCalibration ) );
            }
        }
    }
    #endregion
    #region 符合ircams标准的校正信息回传与获取

    /// <summary>
    /// IRCAM校正电压信息头
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct SGVCStructHeader
    {
        /// <summary>
        /// 本数据结构中数据中存在多少个通道
        /// </summary>
        public Int32 nChannelNum;

        /// <summary>
        /// 保留
        /// </summary>
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 7 )]
        public Int32[] nReserved;

        /// <summary>
        /// 结构总大小
        /// </summary>
        public static int ByteSize
        {
            // The default struct leaves nReserved null. Marshal it only after allocating 7 Int32
            // values, which gives 32 bytes.
            get
            {
                return Marshal.SizeOf( typeof( SGVCStructHeader ) );
            }
        }
    }

    /// <summary>
    /// 通道配置结构
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct SGVCSChannel
    {
        /// <summary>
        /// 应变通道编号
        /// </summary>
        public Int32 nChannelID;

        /// <summary>
        /// 输出厂商方式类型
        /// </summary>
        public Int32 nOutputType;

        /// <summary>
        /// 应变桥路配置
        /// </summary>
        public Int32 nBridgeType;

        /// <summary>
        /// 最小应变
        /// </summary>
        public Single fMinStrain;

        /// <summary>
        /// 最大应变
        /// </summary>
        public Single fMaxStrain;

        /// <summary>
        /// 应变片灵敏系数
        /// </summary>
        public Single fGaugeFator;

        /// <summary>
        /// 应变电阻
        /// </summary>
        public Single fGaugeR;

        /// <summary>
        /// 泊松比
        /// </summary>
        public Single fPoissonRatio;

        /// <summary>
        /// 分载电阻
        /// </summary>
        public Single fShuntR;

        /// <summary>
        /// 引线电阻
        /// </summary>
        public Single fLeadR;

        /// <summary>
        /// 应变电桥电压，通常为2.5v
        /// </summary>
        public Single fExVolt;

        /// <summary>
        /// 杨氏模量
        /// </summary>
        public Single fYoungsFactor;

        /// <summary>
        /// 增益矫正比
        /// </summary>
        public Single fGainCorrector;//放大修正器

        /// <summary>
        /// 是否是四分之一桥情况
        /// </summary>
        public Int32 nQBMode;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved1;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved2;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved3;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved4;

        /// <summary>
        /// 保留
        /// </summary>
        public Int32 nReserved5;

        /// <summary>
        /// This copy is partial. nOutputType, fGainCorrector and the reserved fields are left as
        /// they were, and SGChannelConfig's reserved values are not transferred. Because the struct
        /// is a value type, call this on a variable or array element, not on a copy.
        /// </summary>
        public void CopyFrom( SGChannelConfig sgConfig )
        {
            nChannelID = sgConfig.nChannelID;
            nBridgeType = sgConfig.nBridgeType;
            fMinStrain = sgConfig.fMinStrain;
            fMaxStrain = sgConfig.fMaxStrain;
            fGaugeFator = sgConfig.fGaugeFactor;
            fGaugeR = sgConfig.fGaugeR;
            fPoissonRatio = sgConfig.fPoissonRatio;
            fShuntR = sgConfig.fShuntR;
            fLeadR = sgConfig.fLeadR;
            fExVolt = sgConfig.fExVolt;
            fYoungsFactor = sgConfig.fYoungsFactor;
            nQBMode = sgConfig.nQBMode;
        }

        /// <summary>
        /// 3 Int32, 10 floats and 6 Int32 give 19 four-byte fields, which is 76 bytes.
        /// </summary>
        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( SGVCSChannel ) );
            }
        }
    }

    #endregion
}
