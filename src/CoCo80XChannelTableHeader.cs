/*
 * Holds eight integer channel-table parameters and moves them between a byte buffer, two XML
 * layouts and other header objects. Export2DSPFormat and ImportFormDSPFormat share one field
 * order. SaveToXML and LoadFromXML share plain element names, and SaveToChtXML and LoadFromChtXML
 * use the same names with an 'n' prefix. Initialize sets fixed defaults, and the two copy
 * constructors take all eight fields from a ChannelTableHeader or from another instance.
 */
using System;
using System.Xml;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary> CoCo80X头信息 </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CoCo80XChannelTableHeader : IXmlSerializer, IBinarylSerializer, ICloneable, IInitialize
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

        /// <summary> 占用内存大小 </summary>
        public int Size
        {
            // Marshal.SizeOf measures the sequential native layout of the eight int fields, so it
            // yields 32 bytes; adding a field changes both this value and the binary format.
            get { return (Marshal.SizeOf(this)); }
        }

        /// <summary> 复制Ch头 </summary>
        public object Clone()
        {
            // Because this is a struct, the copy is returned boxed, and callers cast the object
            // back to CoCo80XChannelTableHeader.
            return new CoCo80XChannelTableHeader(this);
        }

        /// <summary> 写入DSP模块通道头 </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            // The offset is passed by reference through every write, so this order fixes the byte
            // layout; ImportFormDSPFormat must read the fields in exactly the same order.
            Utils.WriteBuffer(buffer, ref offset, nTotalChannelNum);
            Utils.WriteBuffer(buffer, ref offset, nHardwareSampleRate);
            Utils.WriteBuffer(buffer, ref offset, nOutLength);
            Utils.WriteBuffer(buffer, ref offset, nFilterType);
            Utils.WriteBuffer(buffer, ref offset, nFilterLength);
            Utils.WriteBuffer(buffer, ref offset, nFlagIntDiff);
            Utils.WriteBuffer(buffer, ref offset, nTotalDecimStages);
            Utils.WriteBuffer(buffer, ref offset, nDecimStageInUse);
        }
        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary> 读取DSP模块的通道头 </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            // Reads the fields in the order Export2DSPFormat writes them, continuing from the
            // caller's offset, which is shared by reference across the eight reads.
            Utils.ReadBuffer(dspModule, ref offset, ref nTotalChannelNum);
            Utils.ReadBuffer(dspModule, ref offset, ref nHardwareSampleRate);
            Utils.ReadBuffer(dspModule, ref offset, ref nOutLength);
            Utils.ReadBuffer(dspModule, ref offset, ref nFilterType);
            Utils.ReadBuffer(dspModule, ref offset, ref nFilterLength);
            Utils.ReadBuffer(dspModule, ref offset, ref nFlagIntDiff);
            Utils.ReadBuffer(dspModule, ref offset, ref nTotalDecimStages);
            Utils.ReadBuffer(dspModule, ref offset, ref nDecimStageInUse);
        }
        /// <summary> 初始化内存 </summary>
        public void Initialize()
        {
            // A default(CoCo80XChannelTableHeader) has every field at zero; these values apply
            // only once Initialize is called.
            nTotalChannelNum = 8;
            nHardwareSampleRate = 7;
            nOutLength = 32;
            nFilterType = 0;
            nFilterLength = 128;
            nFlagIntDiff = 0;
            nTotalDecimStages = 15;
            nDecimStageInUse = 0;
        }
        /// <summary> 从新解析XML </summary>
        public void LoadFromXML(XmlNode pNode)
        {
            // Element names here lack the 'n' prefix, matching SaveToXML. A node written by
            // SaveToChtXML uses different names, so the two formats are not interchangeable.
            Utils.ReadChild<int>(pNode, "TotalChannelNum", ref nTotalChannelNum);
            Utils.ReadChild<int>(pNode, "HardwareSampleRate", ref nHardwareSampleRate);
            Utils.ReadChild<int>(pNode, "OutLength", ref nOutLength);
            Utils.ReadChild<int>(pNode, "FilterType", ref nFilterType);
            Utils.ReadChild<int>(pNode, "FilterLength", ref nFilterLength);
            Utils.ReadChild<int>(pNode, "FlagIntDiff", ref nFlagIntDiff);
            Utils.ReadChild<int>(pNode, "TotalDecimStages", ref nTotalDecimStages);
            Utils.ReadChild<int>(pNode, "DecimStageInUse", ref nDecimStageInUse);
        }
        /// <summary> 通道参数文件解析 </summary>
        public void LoadFromChtXML(XmlNode pNode)
        {
            // Reads the 'n'-prefixed names that SaveToChtXML writes, not the plain names of
            // SaveToXML.
            Utils.ReadChild<int>(pNode, "nTotalChannelNum", ref nTotalChannelNum);
            Utils.ReadChild<int>(pNode, "nHardwareSampleRate", ref nHardwareSampleRate);
            Utils.ReadChild<int>(pNode, "nOutLength", ref nOutLength);
            Utils.ReadChild<int>(pNode, "nFilterType", ref nFilterType);
            Utils.ReadChild<int>(pNode, "nFilterLength", ref nFilterLength);
            Utils.ReadChild<int>(pNode, "nFlagIntDiff", ref nFlagIntDiff);
            Utils.ReadChild<int>(pNode, "nTotalDecimStages", ref nTotalDecimStages);
            Utils.ReadChild<int>(pNode, "nDecimStageInUse", ref nDecimStageInUse);
        }
        /// <summary> XML导出 </summary>
        public void SaveToXML(XmlNode pNode)
        {
            // Writes one child element per field, using the plain names that LoadFromXML expects.
            Utils.AddChild(pNode, "TotalChannelNum", nTotalChannelNum);
            Utils.AddChild(pNode, "HardwareSampleRate", nHardwareSampleRate);
            Utils.AddChild(pNode, "OutLength", nOutLength);
            Utils.AddChild(pNode, "FilterType", nFilterType);
            Utils.AddChild(pNode, "FilterLength", nFilterLength);
            Utils.AddChild(pNode, "FlagIntDiff", nFlagIntDiff);
            Utils.AddChild(pNode, "TotalDecimStages", nTotalDecimStages);
            Utils.AddChild(pNode, "DecimStageInUse", nDecimStageInUse);
        }
        /// <summary> 通道参数文件导出 </summary>
        public void SaveToChtXML(XmlNode pNode)
        {
            // Writes the 'n'-prefixed names that LoadFromChtXML reads back.
            Utils.AddChild(pNode, "nTotalChannelNum", nTotalChannelNum);
            Utils.AddChild(pNode, "nHardwareSampleRate", nHardwareSampleRate);
            Utils.AddChild(pNode, "nOutLength", nOutLength);
            Utils.AddChild(pNode, "nFilterType", nFilterType);
            Utils.AddChild(pNode, "nFilterLength", nFilterLength);
            Utils.AddChild(pNode, "nFlagIntDiff", nFlagIntDiff);
            Utils.AddChild(pNode, "nTotalDecimStages", nTotalDecimStages);
            Utils.AddChild(pNode, "nDecimStageInUse", nDecimStageInUse);
        }

        /// <summary> 从通用头复制 </summary>
        public CoCo80XChannelTableHeader(ChannelTableHeader cth)
        {
            // Copies the eight same-named fields of a ChannelTableHeader, converting the general
            // header into this struct.
            nTotalChannelNum = cth.nTotalChannelNum;
            nHardwareSampleRate = cth.nHardwareSampleRate;
            nOutLength = cth.nOutLength;
            nFilterType = cth.nFilterType;
            nFilterLength = cth.nFilterLength;
            nFlagIntDiff = cth.nFlagIntDiff;
            nTotalDecimStages = cth.nTotalDecimStages;
            nDecimStageInUse = cth.nDecimStageInUse;
        }
        /// <summary> 从CoCo80X头复制 </summary>
        public CoCo80XChannelTableHeader(CoCo80XChannelTableHeader cth)
        {
            // Field-by-field copy used by Clone; every field is an int, so the result shares
            // nothing with the source.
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
