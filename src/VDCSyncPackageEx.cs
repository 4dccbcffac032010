/*
 * A serializable wrapper that pairs one VDCDataTable with a factory GUID string and uses
 * VDCSyncPackageEx as its XML root name. It holds data only, and its table stays null until it is
 * assigned.
 */
using System;

namespace Common
{
    [Serializable]

    [System.Xml.Serialization.XmlRoot("VDCSyncPackageEx")]
    public class VDCSyncPackageEx
    {
        private string _facotryGUID = string.Empty;


        private VDCDataTable _VDCDataTable = null;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        public string FacotryGUID
        {
            get { return _facotryGUID; }
            set { _facotryGUID = value; }
        }

        public VDCDataTable VDCDataTable
        {
            get
            {
                return _VDCDataTable;
            }
            set
            {
                _VDCDataTable = value;
            }
        }

        public VDCSyncPackageEx()
        {
            _facotryGUID = string.Empty;

            // A new package carries no table, so readers must check VDCDataTable for null.
            _VDCDataTable = null;
        }
    }

  
}
