/*
 * Carries extra details stored with a test run: measurement type, unit mass, system name, drive
 * labels, shaker library entries and the system's modules. The list properties have private
 * setters and start empty, and OnDeserialized replaces any that come back null, so callers can add
 * to them without null checks.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Common.Spider
{
    [System.Serializable]
    public class TestRunExtraInfo
    {
        public MeasurementConfigType MeasureType { get; set; }
        public double UUTMass { get; set; }

        /// <summary>
        /// Formatter deserialization doesn't run field initializers, so a list missing from older
        /// data would otherwise stay null.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            if (DriveLabels == null)
            {
                DriveLabels = new List<string>();
            }

            if (ShakerLibraries == null)
            {
                ShakerLibraries = new List<ShakerLibData>();
            }

            if (SystemModules == null)
            {
                SystemModules = new List<SpiderModuleInfo>();
            }
        }

        public List<string> DriveLabels { get; private set; } = new List<string>();
        public List<ShakerLibData> ShakerLibraries { get; private set; }= new List<ShakerLibData>();
        public string SystemName { get; set; }

        public List<SpiderModuleInfo> SystemModules { get; private set; } = new List<SpiderModuleInfo>();

        [System.Serializable]
        public class SpiderModuleInfo
        {
            public string Name { get; set; }
            public bool IsMaster { get; set; }
            public string SN { get; set; }
            public string DeviceType { get; set; }
        }
    }
}
