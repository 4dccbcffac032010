/*
 * Defines a serializable data model for a factory sync file: a header recording the exporter and
 * creation time, and a list of factories looked up by GUID. Further classes describe a note with
 * an image name, a GPS position, and a client device with identity strings, schedules and
 * parameter sets. All members are plain get/set pairs over private fields, so the classes only
 * carry data and do no checking. Because these types use the runtime's field-based serialization,
 * the private field names are part of the stored form.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class RubyVDC_Header
    {
        string _szVerson;           //VERSION
        string _szExporter;         //EXPORTER
        string _szExporterVersion;  //EXPORTER VERSION
        /// <summary>
        /// Stored as plain text; nothing in this class parses or validates it.
        /// </summary>
        string _szCreateTime;       //YEAR-MONTH-DAY HH:mm:ss
        /// <summary>
        /// Six reserved integers with no logic attached; they start at zero.
        /// </summary>
        int _nResr0;
        int _nResr1;
        int _nResr2;
        int _nResr3;
        int _nResr4;
        int _nResr5;

        public RubyVDC_Header() { }

        public string Version
        {
            get { return _szVerson; }
            set { _szVerson = value; }
        }

        public string Exporter
        {
            get { return _szExporter; }
            set { _szExporter = value; }
        }

        public string ExporterVersion
        {
            get { return _szExporterVersion; }
            set { _szExporterVersion = value; }
        }

        public string CreateTime
        {
            get { return _szCreateTime; }
            set { _szCreateTime = value; }
        }

        public int Reserved0
        {
            get { return _nResr0; }
            set { _nResr0 = value; }
        }

        public int Reserved1
        {
            get { return _nResr1; }
            set { _nResr1 = value; }
        }

        public int Reserved2
        {
            get { return _nResr2; }
            set { _nResr2 = value; }
        }

        public int Reserved3
        {
            get { return _nResr3; }
            set { _nResr3 = value; }
        }

        public int Reserved4
        {
            get { return _nResr4; }
            set { _nResr4 = value; }
        }

        public int Reserved5
        {
            get { return _nResr5; }
            set { _nResr5 = value; }
        }
    }

    [Serializable]
    public class RubyVDC_Note
    {
        string _szContent;  //note
        string _szImageName;
        string _szCreateTime;       //YEAR-MONTH-DAY HH:mm:ss

        public RubyVDC_Note() { }

        public string NoteContent
        {
            get { return _szContent; }
            set { _szContent = value; }
        }

        public string NoteImage
        {
            get { return _szImageName; }
            set { _szImageName = value; }
        }

        public string CreateTime
        {
            get { return _szCreateTime; }
            set { _szCreateTime = value; }
        }
    }

    [Serializable]
    public class RubyVDC_GPSLocation
    {
        /// <summary>
        /// Coordinates are stored as given, with no range checks.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        /// <summary>
        /// Decides whether ToString includes Altitude; Altitude keeps its value either way.
        /// </summary>
        public bool HasAltitude { get; set; }

        public RubyVDC_GPSLocation() { }

        /// <summary>
        /// Numbers are formatted with the current culture. Latitude 1.5 and longitude 2 without
        /// altitude give "(Lat = 1.5, Lng = 2)", and a culture with a comma separator shows "1,5".
        /// </summary>
        public override string ToString()
        {
            if (HasAltitude)
            {
                return string.Format("(Lat = {0}, Lng = {1}, Alt = {2})", Latitude, Longitude, Altitude);
            }
            else
            {
                return string.Format("(Lat = {0}, Lng = {1})", Latitude, Longitude);
            }
        }
    }

    [Serializable]
    public class RubyVDC_Ruby    //Client
    {
        string _szName;                 //name
        string _szSN;                   //SN
        string _szPCB;                  //PCB
        string _szEui64;
        string _szManufacturer;         //Manufacturer
        string _szHardwareVersion;      //Hardware version
        string _szSoftwareVersion;      //Software version
        int _nResr0;
        int _nResr1;
        int _nResr2;
        int _nResr3;

        List<RubyVDC_Schedule> _lstSchedule;
        List<RubyVDC_ParameterSet> _lstParameterSet;

        /// <summary>
        /// Both lists start empty, but the public setters can replace them with any list or with
        /// null.
        /// </summary>
        public RubyVDC_Ruby()
        {
            _lstSchedule = new List<RubyVDC_Schedule>();
            _lstParameterSet = new List<RubyVDC_ParameterSet>();
        }

        public string Name
        {
            get { return _szName; }
            set { _szName = value; }
        }

        public string SN
        {
            get { return _szSN; }
            set { _szSN = value; }
        }

        public string PCBID
        {
            get { return _szPCB; }
            set { _szPCB = value; }
        }

        public string EUI64
        {
            get { return _szEui64; }
            set { _szEui64 = value; }
        }

        public string Manufacturer
        {
            get { return _szManufacturer; }
            set { _szManufacturer = value; }
        }

        public string HardwareVersion
        {
            get { return _szHardwareVersion; }
            set { _szHardwareVersion = value; }
        }

        public string SoftwareVersion
        {
            get { return _szSoftwareVersion; }
            set { _szSoftwareVersion = value; }
        }

        public int Reserved0
        {
            get { return _nResr0; }
            set { _nResr0 = value; }
        }

        public int Reserved1
        {
            get { return _nResr1; }
            set { _nResr1 = value; }
        }

        public int Reserved2
        {
            get { return _nResr2; }
            set { _nResr2 = value; }
        }

        public int Reserved3
        {
            get { return _nResr3; }
            set { _nResr3 = value; }
        }

        public List<RubyVDC_Schedule> lstSchedule
        {
            get { return _lstSchedule; }
            set { _lstSchedule = value; }
        }

        public List<RubyVDC_ParameterSet> lstParameterSet
        {
            get { return _lstParameterSet; }
            set { _lstParameterSet = value; }
        }
    }

    [Serializable]
    public class RubyVDC_SyncFactoryFile
    {
        RubyVDC_Header _header;
        List<RubyVDC_Factory> _lstFactory;

        /// <summary>
        /// Header and factory list start non-null; the setters can replace either one.
        /// </summary>
        public RubyVDC_SyncFactoryFile()
        {
            _header = new RubyVDC_Header();
            _lstFactory = new List<RubyVDC_Factory>();
        }

        public RubyVDC_Header Header
        {
            get { return _header; }
            set { _header = value; }
        }

        public List<RubyVDC_Factory> Factories
        {
            get { return _lstFactory; }
            set { _lstFactory = value; }
        }

        /// <summary>
        /// Returns null at once for a null or empty GUID. Otherwise a linear scan returns the first
        /// factory whose GUID Equals the argument, so duplicates after it are never reached. With
        /// no match the result is null.
        /// </summary>
        public RubyVDC_Factory GetFactoryByGuid(string szGuid)
        {
            if (string.IsNullOrEmpty(szGuid))
                return null;

            RubyVDC_Factory objFactory = null;
            foreach (RubyVDC_Factory item in _lstFactory)
            {
                if (item.GUID.Equals(szGuid))
                {
                    objFactory = item;
                    break;
                }
            }

            return objFactory;
        }
    }
}
