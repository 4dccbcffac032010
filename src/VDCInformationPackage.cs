/*
 * A serializable container for a list of VDCSimpleDataTable records, tagged with factory and
 * recording GUID strings, a table name and an integer SysnType. The XmlRoot and XmlArray
 * attributes fix the XML element names used by XmlSerializer. The class holds data only and has no
 * behavior beyond its property accessors.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot("VDCInformationPackage")]
    public class VDCInformationPackage
    {
        private string _facotryGUID = string.Empty;

        private string _tableName = string.Empty;
        private string _recordingGUID = string.Empty;

        private int _sysnType = 0;

        private List<VDCSimpleDataTable> _VDCSimpleDataTableList;


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        public string FacotryGUID
        {
            get { return _facotryGUID; }
            set { _facotryGUID = value; }
        }

        public int SysnType
        {
            get { return _sysnType; }
            set { _sysnType = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public string RecordingGUID
        {
            get { return _recordingGUID; }
            set { _recordingGUID = value; }
        }

        /// <summary>
        /// XmlSerializer writes the list as a VDCSimpleDataTableList element with one
        /// VDCSimpleDataTable child per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArray("VDCSimpleDataTableList")]
        [System.Xml.Serialization.XmlArrayItem("VDCSimpleDataTable", typeof(VDCSimpleDataTable))]  
        public List<VDCSimpleDataTable> VDCSimpleDataTableList
        {
            get
            {
                return _VDCSimpleDataTableList;
            }
            set
            {
                _VDCSimpleDataTableList = value;
            }

        }

        public VDCInformationPackage()
        {
            _facotryGUID = string.Empty;
            _sysnType = 0;

            // Starts with an empty list rather than null, so callers can add tables at once
            // without a null check.
            _VDCSimpleDataTableList = new List<VDCSimpleDataTable>();
        }
    }

}
