using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Middle level of the tree: belongs to a space and owns the measurement points.
    /// </summary>
    [Serializable]
    public class RubyVDC_Machine
    {
        /// <summary>
        /// Lists start empty so MachinePoints can be iterated at once; a setter that assigns null
        /// would break GetPointByPointGuid.
        /// </summary>
        public RubyVDC_Machine()
        {
            this._lstMachineNote = new List<RubyVDC_Note>();
            this._lstPoint = new List<RubyVDC_Point>();
            this._lstGPSLocation = new List<RubyVDC_GPSLocation>();
        }

        #region Public Method

        /// <summary>
        /// According to point guid, return a RubyVDC_Point object.
        /// </summary>
        public RubyVDC_Point GetPointByPointGuid(String szPGuid)
        {
            // Null or empty input returns null instead of being compared with stored GUIDs.
            if (String.IsNullOrEmpty(szPGuid)) return null;

            RubyVDC_Point rubyp = null;
            foreach (RubyVDC_Point p in this.MachinePoints)
            {
                // Case-sensitive ordinal comparison; a point whose GUID is null throws here.
                if (p.GUID.Equals(szPGuid))
                {
                    rubyp = p;
                    break;
                }
            }

            return rubyp;
        }

        #endregion

        #region Model Class

        /// <summary>
        /// GUID.
        /// </summary>
        private String _szGuid;
        /// <summary>
        /// Ensure uniqueness at the same level.
        /// </summary>
        private String _szName;
        /// <summary>
        /// Used to display
        /// </summary>
        private String _szAliasname;
        private String _szDescription;
        /// <summary>
        /// Serial number kept as free text; no format or uniqueness check is made here.
        /// </summary>
        private String _szSN;
        private String _szLocation;
        private String _szImageName;

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        private List<RubyVDC_GPSLocation> _lstGPSLocation;

        /// <summary>
        /// Notes of RubyVDC_Machine.
        /// </summary>
        private List<RubyVDC_Note> _lstMachineNote;
        /// <summary>
        /// Points of this machine, in insertion order; lookups return the first point with a
        /// matching GUID.
        /// </summary>
        private List<RubyVDC_Point> _lstPoint;

        /// <summary>
        /// GUID.
        /// </summary>
        public String GUID
        {
            get { return _szGuid; }
            set { this._szGuid = value; }
        }
        /// <summary>
        /// Ensure uniqueness at the same level.
        /// </summary>
        public String Name
        {
            get { return this._szName; }
            set { this._szName = value; }
        }
        /// <summary>
        /// Used to display
        /// </summary>
        public String Aliasname
        {
            get { return this._szAliasname; }
            set { this._szAliasname = value; }
        }
        public String Description
        {
            get { return this._szDescription; }
            set { this._szDescription = value; }
        }

        public String MachineSN
        {
            get { return this._szSN; }
            set { this._szSN = value; }
        }
        public String MachineLocation
        {
            get { return this._szLocation; }
            set { this._szLocation = value; }
        }
        public String MachineImage
        {
            get { return this._szImageName; }
            set { this._szImageName = value; }
        }

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        public List<RubyVDC_GPSLocation> GPSLocations
        {
            get { return _lstGPSLocation; }
            set { this._lstGPSLocation = value; }
        }

        /// <summary>
        /// Notes of RubyVDC_Machine.
        /// </summary>
        public List<RubyVDC_Note> MachineNotes
        {
            get { return this._lstMachineNote; }
            set { this._lstMachineNote = value; }
        }

        /// <summary>
        /// Points of RubyVDC_Machine.
        /// </summary>
        public List<RubyVDC_Point> MachinePoints
        {
            get { return this._lstPoint; }
            set { this._lstPoint = value; }
        }
        #endregion
    }
}
