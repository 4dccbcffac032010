/*
 * Holds signal-saving options, the IDs of signals to save and per-point settings, and writes or
 * reads them as children of an XML node. Both methods use the same element names, including
 * TimeValue for TimerValue. The PointAttrs child is written and read only when IsSavePoints is
 * set.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;

namespace Common
{
    /// <summary> 数据存储类型. 2012年10月15日新增 </summary>
    public class SaveConfig
    {
        /// <summary> 存储类型. </summary>
        public SaveSignalType SaveType;
        /// <summary> 存储方式. </summary>
        public SaveSignalMethod Method;
        /// <summary> 是否按记录点保存. </summary>
        public bool IsSavePoints;
        /// <summary> 是否为扫频测量自动保存数据. </summary>
        public bool EnableSweptAutoSave;
        public int SweptLoops;
        /// <summary> 要保存的信号名称列表. </summary>
        public List<uint> SaveSignals = new List<uint>();
        /// <summary> 每个记录点属性. </summary>
        public SavePACollection SavePointsConfig;
        /// <summary> 定时长. </summary>
        public int TimerValue = 5;
        /// <summary> 按数量存储的间隔. </summary>
        public int FrameInterval = 5;

        /// <summary>
        /// Creating the collection here lets LoadFromXML and SaveToXML use it without null checks.
        /// </summary>
        public SaveConfig()
        {
            SavePointsConfig = new SavePACollection();
        }

        /// <summary> Save config of save to Xml node. </summary>
        public void SaveToXML(XmlNode SaveNode)
        {
            Utils.AddChild(SaveNode, "SaveType", SaveType);
            Utils.AddChild(SaveNode, "Method", Method);
            Utils.AddChild(SaveNode, "TimeValue", TimerValue);
            Utils.AddChild(SaveNode, "SavePoints", IsSavePoints);
            Utils.AddChild(SaveNode, "SweptAutoSave", EnableSweptAutoSave);
            Utils.AddChild(SaveNode, "SweptLoops", SweptLoops);
            Utils.AddChild(SaveNode, "FrameInterval", FrameInterval);

            // Joins the IDs with single spaces and no trailing separator, so 3, 7, 12 becomes '3 7
            // 12'; an empty list writes an empty string.
            StringBuilder idText = new StringBuilder();
            for (int i = 0; i < SaveSignals.Count; i++)
            {
                idText.Append(SaveSignals[i].ToString());

                if (i != SaveSignals.Count - 1)
                {
                    idText.Append(" ");
                }
            }
            Utils.AddChild(SaveNode, "SigIDs", idText.ToString());

            if (IsSavePoints)
            {
                // The collection writes its own children under PointAttrs. When IsSavePoints is
                // false it is not saved at all, even if it holds entries.
                XmlNode PointAttrs = Utils.AddAndReturnChild(SaveNode, "PointAttrs", "");
                SavePointsConfig.SaveToXML(PointAttrs);
            }
        }

        /// <summary> Load config of save from Xml node. </summary>
        public void LoadFromXML(XmlNode SaveNode)
        {
            Utils.ReadChild<SaveSignalType>(SaveNode, "SaveType", ref SaveType);
            Utils.ReadChild<SaveSignalMethod>(SaveNode, "Method", ref Method);
            Utils.ReadChild<int>(SaveNode, "TimeValue", ref TimerValue);
            Utils.ReadChild<bool>(SaveNode, "SavePoints", ref IsSavePoints);
            Utils.ReadChild<bool>(SaveNode, "SweptAutoSave", ref EnableSweptAutoSave);
            Utils.ReadChild<int>(SaveNode, "SweptLoops", ref SweptLoops);
            Utils.ReadChild<int>(SaveNode, "FrameInterval", ref FrameInterval);

            string sIDs = "";
            Utils.ReadChild<string>(SaveNode, "SigIDs", ref sIDs);

            if (sIDs != "")
            {
                // Splits '3 7 12' back into 3, 7 and 12; uint.Parse throws FormatException on any
                // token that is not a number.
                string[] idTokens = sIDs.Split(' ');

                if (idTokens != null)
                {
                    for (int i = 0; i < idTokens.Length; i++)
                    {
                        // IDs are appended rather than replacing existing ones, so loading into an
                        // already filled instance keeps the old entries.
                        SaveSignals.Add(uint.Parse(idTokens[i]));
                    }
                }
            }

            // Relies on the IsSavePoints value read above, so that read must run first.
            if (IsSavePoints)
            {
                XmlNode PointAttrs = SaveNode.SelectSingleNode("PointAttrs");

                // A missing PointAttrs node leaves SavePointsConfig as constructed.
                if (PointAttrs != null)
                {
                    SavePointsConfig.LoadFromXML(PointAttrs);
                }
            }
        }
    }
}
