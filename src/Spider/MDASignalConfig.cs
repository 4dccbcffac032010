/*
 * Serializable configuration of one signal: a GUID string made at construction, a name, a signal
 * type code held as a string, a relative recording path, a frequency band and a list of
 * per-direction entries. RecordingPath starts as an empty string and the band as 0 to 0, while
 * Name, SignalType and DOFsDirections stay null until set.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    /// <summary>
    /// MDA信号配置
    /// </summary>
    [Serializable]
    public class MDASignalConfig
    {
        public MDASignalConfig()
        {
            guid = System.Guid.NewGuid().ToString();
            // The constructor creates the list empty, but the setter accepts any list, null
            // included, so readers cannot rely on it being non-null.
            dofsList = new List<MDASignalDOFs>();
        }

        private string guid;
        public string Guid {
            get { return guid; }
            set { guid = value; }
        }

        private string name;
        public string Name {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 信号类型:0-Acceleration;1-Force;2-Velocity;3-Disp;4-Strain
        /// </summary>
        private string signalType;
        public string SignalType {
            get { return signalType; }
            set {  signalType = value; }
        }

        private string recordingPath = string.Empty;
        /// <summary>
        /// 相对路径
        /// </summary>
        public string RecordingPath {
            get { return recordingPath; }
            set { recordingPath = value; }
        }

        /// <summary>
        /// Start and end both default to 0 and are stored as given; nothing here checks that the
        /// start lies below the end.
        /// </summary>
        double bandStart = 0;
        /// <summary>
        /// 开始频率
        /// </summary>
        public double BandStart {
            get { return bandStart; }
            set {  bandStart = value; }
        }

        double bandEnd = 0;
        /// <summary>
        /// 结束频率
        /// </summary>
        public double BandEnd {
            get { return bandEnd; }
            set { bandEnd = value; }
        }


        private string dofsdirections;
        /// <summary>
        /// 信号维度
        /// </summary>
        public string DOFsDirections {
            get { return dofsdirections; }
            set { dofsdirections = value; }
        }

        private List<MDASignalDOFs> dofsList;
        /// <summary>
        /// 信号维度列表
        /// </summary>
        public List<MDASignalDOFs> DOFsList {
            get { return dofsList; }
            set { dofsList = value; }
        }
    }
}
