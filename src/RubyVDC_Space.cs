using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Area level of the tree: belongs to a factory and owns machines.
    /// </summary>
    [Serializable]
    public class RubyVDC_Space
    {
        /// <summary>
        /// Lists start empty so the lookups can iterate them without a null check.
        /// </summary>
        public RubyVDC_Space()
        {
            this._lstSpaceNote = new List<RubyVDC_Note>();
            this._lstMachine = new List<RubyVDC_Machine>();
            this._lstGPSLocation = new List<RubyVDC_GPSLocation>();
        }

        #region Public Method

        /// <summary>
        /// According to Machine guid, return a RubyVDC_Machine object.
        /// </summary>
        public RubyVDC_Machine GetMachineByMachineGuid(String szMGuid)
        {
            // Null or empty input returns null before any comparison.
            if (String.IsNullOrEmpty(szMGuid)) return null;

            RubyVDC_Machine rubym = null;
            foreach (RubyVDC_Machine rubym1 in this.SpaceMachines)
            {
                // Case-sensitive match; the first matching machine is returned even if others
                // share the same GUID.
                if (rubym1.GUID.Equals(szMGuid))
                {
                    rubym = rubym1;
                    break;
                }
            }

            return rubym;
        }

        /// <summary>
        /// According to point guid, return a RubyVDC_Point object.
        /// </summary>
        public RubyVDC_Point GetPointByPointGuid(String szPGuid)
        {
            // Searches this space's machines in order and stops at the first point whose GUID
            // matches.
            if (String.IsNullOrEmpty(szPGuid)) return null;

            RubyVDC_Point rubyp = null;
            foreach (RubyVDC_Machine rubym in this.SpaceMachines)
            {
                foreach (RubyVDC_Point p in rubym.MachinePoints)
                {
                    if (p.GUID.Equals(szPGuid))
                    {
                        rubyp = p;
                        // Leaves only the point loop; the check below ends the machine loop.
                        break;
                    }
                }

                if (rubyp != null)
                {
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
        private String _szImageName;

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        private List<RubyVDC_GPSLocation> _lstGPSLocation;

        /// <summary>
        /// Notes of RubyVDC_Space.
        /// </summary>
        private List<RubyVDC_Note> _lstSpaceNote;
        /// <summary>
        /// Machines of RubyVDC_Space.
        /// </summary>
        private List<RubyVDC_Machine> _lstMachine;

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
        public String SpaceImage
        {
            get { return this._szImageName; }
            set { this._szImageName = value; }
        }

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        public List<RubyVDC_GPSLocation> GPSLocations
        {
            get { return this._lstGPSLocation; }
            set { this._lstGPSLocation = value; }
        }

        /// <summary>
        ///Notes of RubyVDC_Space.
        /// </summary>
        public List<RubyVDC_Note> SpaceNotes
        {
            get { return this._lstSpaceNote; }
            set { this._lstSpaceNote = value; }
        }

        /// <summary>
        /// Machines of RubyVDC_Space.
        /// </summary>
        public List<RubyVDC_Machine> SpaceMachines
        {
            get { return this._lstMachine; }
            set { this._lstMachine = value; }
        }

        #endregion
    }
}
