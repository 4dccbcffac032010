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

        /// <summary> 初始化, with the defaults of CoCo80XChannelTableHeader </summary>
        public void Initialize()
        {
            CoCo80XChannelTableHeader header = new CoCo80XChannelTableHeader();
            header.Initialize();
            CopyFrom(header);
        }

        /// <summary> 写入DSP模块通道头, in the wire order of CoCo80XChannelTableHeader </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            new CoCo80XChannelTableHeader(this).Export2DSPFormat(ref offset, buffer);
        }

        /// <summary> 读取DSP模块的通道头 </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            CoCo80XChannelTableHeader header = new CoCo80XChannelTableHeader(this);
            header.ImportFormDSPFormat(ref offset, dspModule);
            CopyFrom(header);
        }

        /// <summary> XML导出 </summary>
        public void SaveToXML(XmlNode pNode)
        {
            new CoCo80XChannelTableHeader(this).SaveToXML(pNode);
        }

        /// <summary> 从XML解析; a missing element keeps the current value. </summary>
        public void LoadFromXML(XmlNode pNode)
        {
            CoCo80XChannelTableHeader header = new CoCo80XChannelTableHeader(this);
            header.LoadFromXML(pNode);
            CopyFrom(header);
        }

        private void CopyFrom(CoCo80XChannelTableHeader cth)
        {
            nTotalChannelNum = cth.nTotalChannelNum;
            nHardwareSampleRate = cth.nHardwareSampleRate;
            nOutLength = cth.nOutLength;
            nFilterType = cth.nFilterType;
            nFilterLength = cth.nFilterLength;
            nFlagIntDiff = cth.nFlagIntDiff;
            nTotalDecimStages = cth.nTotalDecimStages;
            nDecimStageInUse = cth.nDecimStageInUse;
        }
    }
}
