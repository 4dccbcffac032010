using System.Collections.Generic;
using System.Xml;

namespace Common
{
    /// <summary> 记录信号. </summary>
    public class RecordConfig : IXmlSerializer
    {
        /// <summary> Default constructor of Record Config. </summary>
        public RecordConfig()
        {
        }

        /// <summary> Load config of record from Xml node. </summary>
        public void LoadFromXML(XmlNode RecordNode)
        {
            // Missing elements leave the field's current value in place, keeping the defaults
            // declared below.
            Utils.ReadChild<bool>(RecordNode, "IsAfterTrigger", ref IsAfterTrigger);
            Utils.ReadChild<bool>(RecordNode, "IsDurationTime", ref IsDurationTime);
            Utils.ReadChild<int>(RecordNode, "DurationTimeValue", ref DurationTime);
            Utils.ReadChild<bool>(RecordNode, "IsCompression", ref IsCompression);
            Utils.ReadChild<bool>(RecordNode, "IsEnableGPS", ref IsEnableGPS);
            Utils.ReadChild<bool>(RecordNode, "IsEnableCANBus", ref IsEnableCANBus);

            // SelectSig is required; if absent, SelectSigNode is null and the next line throws.
            XmlNode SelectSigNode = RecordNode.SelectSingleNode("SelectSig");

            XmlNodeList SelNodeList = SelectSigNode.SelectNodes("SigID");

            for (int i = 0; i < SelNodeList.Count; i++)
            {
                // IDs are appended, not replacing existing entries, so loading twice into one
                // instance duplicates them.
                RecordSignals.Add(uint.Parse(SelNodeList[i].InnerText));
            }
        }

        /// <summary> Save config of record to Xml node. </summary>
        public void SaveToXML(XmlNode RecordNode)
        {
            Utils.AddChild(RecordNode, "IsAfterTrigger", IsAfterTrigger);
            Utils.AddChild(RecordNode, "IsDurationTime", IsDurationTime);
            Utils.AddChild(RecordNode, "DurationTimeValue", DurationTime);
            Utils.AddChild(RecordNode, "IsCompression", IsCompression);
            Utils.AddChild(RecordNode, "IsEnableGPS", IsEnableGPS);
            Utils.AddChild(RecordNode, "IsEnableCANBus", IsEnableCANBus);

            XmlNode SelectSigNode = Utils.AddAndReturnChild(RecordNode, "SelectSig");

            for (int i = 0; i < RecordSignals.Count; i++)
            {
                Utils.AddChild(SelectSigNode, "SigID", RecordSignals[i]);
            }
        }

        /// <summary> 要记录的信号名称列表. </summary>
        public List<uint> RecordSignals = new List<uint>();

        /// <summary> 是否从触发后开始记录. </summary>
        public bool IsAfterTrigger = false;

        /// <summary> 是否记录一段时间后停止. </summary>
        public bool IsDurationTime = false;

        /// <summary> 记录的时长(s). </summary>
        public int DurationTime = 5;

        /// <summary> 是否压缩数据. </summary>
        public bool IsCompression = false;

        /// <summary> 是否启用GPS. </summary>
        public bool IsEnableGPS = false;

        /// <summary> 是否启用CANBus. </summary>
        public bool IsEnableCANBus = false;
    }
}
