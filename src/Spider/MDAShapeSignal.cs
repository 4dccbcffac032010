/*
 * Serializable description of one signal of a shape, held as strings plus two flags, IsEnabled and
 * NeedApply. Every member is a string or a bool, so MDAShape.CopySignal copies it with plain
 * assignments; a property added here has to be added to that method as well.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class MDAShapeSignal
    {
        private string id;
        public string Id {
            get { return id; }
            set { id = value; }
        }

        private string serialNumber;
        public string SerialNumber {
            get { return serialNumber; }
            set {  serialNumber = value; }
        }

        private string dofs;
        public string Dofs {
            get { return dofs; }
            set { dofs = value; }
        }

        private string type;
        public string Type {
            get { return type; }
            set { type = value; }
        }

        private string unit;
        public string Unit {
            get { return unit; }
            set { unit = value; }
        }

        private string label;
        public string Label {
            get { return label; }
            set { label = value; }
        }

        private bool isEnabled;
        public bool IsEnabled {
            get { return isEnabled; }
            set { isEnabled = value; }
        }
        private bool needApply;

        public bool NeedApply {
            get { return needApply; }
            set { needApply = value; }
        }

        private string recPath;
        public string RecPath {
            get { return recPath; }
            set { recPath = value; }
        }

        /// <summary>
        /// The value is kept as a string, so any count it holds has to be parsed by the caller
        /// before use.
        /// </summary>
        private string reserve;
        /// <summary>
        /// 收集数据的点数
        /// </summary>
        public string Reserve {
            get { return reserve; }
            set { reserve = value; }
        }
    }
}
