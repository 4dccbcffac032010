using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// 通道表头. The eight ints of the channel table header, in the order the platform calls and
    /// the DSP buffer use; CoCo80XChannelTableHeader(ChannelTableHeader) copies the same eight.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct ChannelTableHeader : IXmlSerializer, IInitialize
    {
        /// <summary> 通道总数 </summary>
        public int nTotalChannelNum;
        /// <summary> 硬件采样率参数索引硬件采样率 </summary>
        public int nHardwareSampleRate;
        /// <summary> 输出数据长度 </summary>
        public int nOutLength;
        /// <summary> 滤波器类型 </summary>
        public int nFilterType;
        /// <summary> 滤波长度 </summary>
        public int nFilterLength;
        /// <summary> 是否需要积分或微分 </summary>
        public int nFlagIntDiff;
        /// <summary> 总抽取级数 </summary>
        public int nTotalDecimStages;
        /// <summary> 进行当前抽取级数 </summary>
        public int nDecimStageInUse;

        /// <summary> 初始化 </summary>
        public void Initialize()
        {
            // Same defaults as CoCo80XChannelTableHeader; nHardwareSampleRate is a parameter
            // index, not a rate in hertz.
            nTotalChannelNum = 8;
            nHardwareSampleRate = 7;
            nOutLength = 32;
            nFilterType = 0;
            nFilterLength = 128;
            nFlagIntDiff = 0;
            nTotalDecimStages = 15;
            nDecimStageInUse = 0;
        }

        /// <summary> 写入DSP模块通道头 </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            // Field order here is the wire order; it must match ImportFormDSPFormat.
            Utils.WriteBuffer(buffer, ref offset, nTotalChannelNum);
            Utils.WriteBuffer(buffer, ref offset, nHardwareSampleRate);
            Utils.WriteBuffer(buffer, ref offset, nOutLength);
            Utils.WriteBuffer(buffer, ref offset, nFilterType);
            Utils.WriteBuffer(buffer, ref offset, nFilterLength);
            Utils.WriteBuffer(buffer, ref offset, nFlagIntDiff);
            Utils.WriteBuffer(buffer, ref offset, nTotalDecimStages);
            Utils.WriteBuffer(buffer, ref offset, nDecimStageInUse);
        }

        /// <summary> 读取DSP模块的通道头 </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref nTotalChannelNum);
            Utils.ReadBuffer(dspModule, ref offset, ref nHardwareSampleRate);
            Utils.ReadBuffer(dspModule, ref offset, ref nOutLength);
            Utils.ReadBuffer(dspModule, ref offset, ref nFilterType);
            Utils.ReadBuffer(dspModule, ref offset, ref nFilterLength);
            Utils.ReadBuffer(dspModule, ref offset, ref nFlagIntDiff);
            Utils.ReadBuffer(dspModule, ref offset, ref nTotalDecimStages);
            Utils.ReadBuffer(dspModule, ref offset, ref nDecimStageInUse);
        }

        /// <summary> XML导出 </summary>
        public void SaveToXML(XmlNode pNode)
        {
            Utils.AddChild(pNode, "TotalChannelNum", nTotalChannelNum);
            Utils.AddChild(pNode, "HardwareSampleRate", nHardwareSampleRate);
            Utils.AddChild(pNode, "OutLength", nOutLength);
            Utils.AddChild(pNode, "FilterType", nFilterType);
            Utils.AddChild(pNode, "FilterLength", nFilterLength);
            Utils.AddChild(pNode, "FlagIntDiff", nFlagIntDiff);
            Utils.AddChild(pNode, "TotalDecimStages", nTotalDecimStages);
            Utils.AddChild(pNode, "DecimStageInUse", nDecimStageInUse);
        }

        /// <summary> 从XML解析; a missing element keeps the current value. </summary>
        public void LoadFromXML(XmlNode pNode)
        {
            Utils.ReadChild<int>(pNode, "TotalChannelNum", ref nTotalChannelNum);
            Utils.ReadChild<int>(pNode, "HardwareSampleRate", ref nHardwareSampleRate);
            Utils.ReadChild<int>(pNode, "OutLength", ref nOutLength);
            Utils.ReadChild<int>(pNode, "FilterType", ref nFilterType);
            Utils.ReadChild<int>(pNode, "FilterLength", ref nFilterLength);
            Utils.ReadChild<int>(pNode, "FlagIntDiff", ref nFlagIntDiff);
            Utils.ReadChild<int>(pNode, "TotalDecimStages", ref nTotalDecimStages);
            Utils.ReadChild<int>(pNode, "DecimStageInUse", ref nDecimStageInUse);
        }
    }
}
