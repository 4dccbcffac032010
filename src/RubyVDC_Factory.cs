/*
 * Describes one site record: identity and display text, contact and postal strings, a
 * creation-time string, an image name and reserved integers, plus lists of GPS locations, notes
 * and spaces. Its GUID lookups walk the tree of spaces, each space's SpaceMachines and each
 * machine's MachinePoints. The constructor creates all three lists empty, so a fresh object can be
 * searched and filled without null checks, but the list setters store whatever they are given.
 * Every lookup returns the first match in list order, or null when the argument is null or empty
 * or nothing matches.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class RubyVDC_Factory
    {
        /// <summary>
        /// Starting with empty lists rather than null lets the foreach loops in the lookups run on
        /// a new object and simply find nothing.
        /// </summary>
        public RubyVDC_Factory()
        {
            this._lstFactoryNote = new List<RubyVDC_Note>();
            this._lstSpace = new List<RubyVDC_Space>();
            this._lstGPSLocation = new List<RubyVDC_GPSLocation>();
        }

        #region Public Method

        /// <summary>
        /// According to Space guid, return a RUBY_Space object.
        /// </summary>
        public RubyVDC_Space GetSpaceBySpaceGuid(string szSPGuid)
        {
            // A null or empty GUID returns null at once, before any list is touched, so callers
            // need not guard the argument.
            if (String.IsNullOrEmpty(szSPGuid)) return null;

            RubyVDC_Space rubysp = null;
            foreach (RubyVDC_Space rubysp1 in this._lstSpace)
            {
                // String.Equals(string) compares ordinally, so "abc" and "ABC" count as different
                // GUIDs. Every space in the list must have a non-null GUID, because Equals is
                // called on it.
                if (rubysp1.GUID.Equals(szSPGuid))
                {
                    rubysp = rubysp1;
                    // Leaving at the first hit means that if two spaces share a GUID, only the
                    // earlier one in FactorySpaces is ever returned.
                    break;
                }
            }

            return rubysp;
        }

        /// <summary>
        /// According to Machine guid, return a RubyVDC_Machine object.
        /// </summary>
        public RubyVDC_Machine GetMachineByMachineGuid(string szMGuid)
        {
            // Machines are searched across all spaces in list order, so a GUID that appears under
            // two spaces resolves to the machine in the earlier space.
            if (String.IsNullOrEmpty(szMGuid)) return null;

            RubyVDC_Machine rubym = null;
            foreach (RubyVDC_Space rubysp in this._lstSpace)
            {
                foreach (RubyVDC_Machine rubym1 in rubysp.SpaceMachines)
                {
                    if (rubym1.GUID.Equals(szMGuid))
                    {
                        rubym = rubym1;
                        break;
                    }
                }

                // The inner break only leaves the machine loop of the current space. This check
                // stops the outer loop too, so no later space is scanned after a hit.
                if (rubym != null)
                {
                    break;
                }
            }

            return rubym;
        }

        /// <summary>
        /// According to point guid, return a RubyVDC_Point object.
        /// </summary>
        public RubyVDC_Point GetPointByPointGuid(string szPGuid)
        {
            if (String.IsNullOrEmpty(szPGuid)) return null;

            // Walks three levels deep. For example, searching for P2 in spaces S1{M1{P1}} and
            // S2{M2{P2}}: M1's points hold no match, so S1 ends; then M2 yields P2. The inner
            // break exits the point loop, the check below exits the machine loop, and the check
            // after that exits the space loop.
            RubyVDC_Point rubyp = null;
            foreach (RubyVDC_Space rubysp in this._lstSpace)
            {
                foreach (RubyVDC_Machine rubym in rubysp.SpaceMachines)
                {
                    foreach (RubyVDC_Point p in rubym.MachinePoints)
                    {
                        if (p.GUID.Equals(szPGuid))
                        {
                            rubyp = p;
                            break;
                        }
                    }

                    // Without this exit the scan would go on through the remaining machines, and a
                    // later point with the same GUID would replace the first match.
                    if (rubyp != null)
                    {
                        break;
                    }
                }

                // This is the last of the three exits; after it the result is returned and no
                // further space is scanned.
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
        private String _szCompanyname;

        /// <summary>
        /// The postal fields are separate plain strings; no format or length rule is applied to
        /// them here.
        /// </summary>
        private String _szCountry;
        private String _szState;
        private String _szCity;
        private String _szPostalcode;
        private String _szPostaladdress1;
        private String _szPostaladdress2;

        /// <summary>
        /// Phone and fax numbers are plain strings, kept exactly as set.
        /// </summary>
        private String _szPhone1;
        private String _szPhone2;
        private String _szFax1;
        private String _szFax2;

        /// <summary>
        /// Kept as a string, so this class does no date parsing or time-zone handling.
        /// </summary>
        private String _szCreateTime;
        private String _szImageName;
        /// <summary>
        /// The six reserved integers default to 0, and no method of this class reads them.
        /// </summary>
        private int _nResr0;
        private int _nResr1;
        private int _nResr2;
        private int _nResr3;
        private int _nResr4;
        private int _nResr5;

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        private List<RubyVDC_GPSLocation> _lstGPSLocation;

        /// <summary>
        /// Notes of RubyVDC_Factory.
        /// </summary>
        private List<RubyVDC_Note> _lstFactoryNote;
        /// <summary>
        /// Spaces of RubyVDC_Factory.
        /// </summary>
        private List<RubyVDC_Space> _lstSpace;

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
        public String CompanyName
        {
            get { return this._szCompanyname; }
            set { this._szCompanyname = value; }
        }
        public String Country
        {
            get { return this._szCountry; }
            set { this._szCountry = value; }
        }
        public String State
        {
            get { return this._szState; }
            set { this._szState = value; }
        }
        public String City
        {
            get { return this._szCity; }
            set { this._szCity = value; }
        }
        public String PostalCode
        {
            get { return this._szPostalcode; }
            set { this._szPostalcode = value; }
        }
        public String PostalAddress1
        {
            get { return this._szPostaladdress1; }
            set { this._szPostaladdress1 = value; }
        }
        public String Postaladdress2
        {
            get { return this._szPostaladdress2; }
            set { this._szPostaladdress2 = value; }
        }

        public String Phone1
        {
            get { return this._szPhone1; }
            set { this._szPhone1 = value; }
        }
        public String Phone2
        {
            get { return this._szPhone2; }
            set { this._szPhone2 = value; }
        }
        public String Fax1
        {
            get { return this._szFax1; }
            set { this._szFax1 = value; }
        }
        public String Fax2
        {
            get { return this._szFax2; }
            set { this._szFax2 = value; }
        }

        public String CreateTime
        {
            get { return this._szCreateTime; }
            set { this._szCreateTime = value; }
        }

        public String FactoryImage
        {
            get { return this._szImageName; }
            set { this._szImageName = value; }
        }
        public int Reserved0
        {
            get { return this._nResr0; }
            set { this._nResr0 = value; }
        }
        public int Reserved1
        {
            get { return this._nResr1; }
            set { this._nResr1 = value; }
        }
        public int Reserved2
        {
            get { return this._nResr2; }
            set { this._nResr2 = value; }
        }
        public int Reserved3
        {
            get { return this._nResr3; }
            set { this._nResr3 = value; }
        }
        public int Reserved4
        {
            get { return this._nResr4; }
            set { this._nResr4 = value; }
        }
        public int Reserved5
        {
            get { return this._nResr5; }
            set { this._nResr5 = value; }
        }

        /// <summary>
        /// Four locations define an region.
        /// </summary>
        public List<RubyVDC_GPSLocation> GPSLocations
        {
            // The setter replaces the list reference, so assigning null makes later enumeration of
            // GPSLocations fail. The constructor's empty list only covers objects that never
            // reassign it.
            get { return _lstGPSLocation; }
            set { this._lstGPSLocation = value; }
        }

        /// <summary>
        /// Notes of RubyVDC_Factory.
        /// </summary>
        public List<RubyVDC_Note> FactoryNotes
        {
            get { return this._lstFactoryNote; }
            set { this._lstFactoryNote = value; }
        }
        /// <summary>
        /// Spaces of RubyVDC_Factory.
        /// </summary>
        public List<RubyVDC_Space> FactorySpaces
        {
            // All three lookups read _lstSpace directly, so assigning a new list here changes what
            // they search, and assigning null makes them throw at their first foreach.
            get { return this._lstSpace; }
            set { this._lstSpace = value; }
        }
        #endregion
    }
}
