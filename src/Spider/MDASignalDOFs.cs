/*
 * Serializable entry for one direction of a signal: id, signal name, unit, direction, label and
 * recording path, plus the three flags IsEnabel, IsVisible and IsExcit. RecordingPath starts as an
 * empty string; the other strings start null and the flags false.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class MDASignalDOFs
    {
        private string id;
        public string Id {
            get { return id; }
            set { id = value; }
        }

        private string signalName;
        public string SignalName {
            get { return signalName; }
            set { signalName = value; }
        }
        /// <summary>
        /// The field and property are spelled IsEnabel; code that binds or serializes by member
        /// name has to use that exact spelling.
        /// </summary>
        private bool isEnabel;

        public bool IsEnabel {
            get { return isEnabel; }
            set {  isEnabel = value; }
        }

        private bool isVisible;
        public bool IsVisible {
            get { return isVisible; }
            set { isVisible = value; }
        }
        private bool isExcit;

        public bool IsExcit {
            get { return isExcit; }
            set { isExcit = value; }
        }

        private string unit;
        public string Unit {
            get { return unit; }
            set { unit = value; }
        }

        private string dofs;
        /// <summary>
        /// 方向X/Y等
        /// </summary>
        public string Dofs {
            get { return dofs; }
            set { dofs = value; }
        }

        private string label;
        /// <summary>
        /// 名称
        /// </summary>
        public string Label {
            get { return label; }
            set { label = value; }
        }

        private string recordingPath = string.Empty;
        public string RecordingPath {
            get { return recordingPath; }
            set { recordingPath = value; }
        }
    }
}
