/*
 * Holds a point, the deepest level reached by the GUID lookups of the factory, space and machine
 * classes: identity and display strings, an image name, a list of notes and one RubyVDC_Ruby
 * reference.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class RubyVDC_Point
    {
        public RubyVDC_Point()
        {
            // Only the notes list is created here, so Ruby stays null until something assigns it.
            this._lstPointNote = new List<RubyVDC_Note>();
        }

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
        /// With no access modifier this field is private by default, the same as its neighbours.
        /// </summary>
        List<RubyVDC_Note> _lstPointNote;
        private RubyVDC_Ruby _ruby;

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
        public String PointImage
        {
            get { return this._szImageName; }
            set { this._szImageName = value; }
        }

        /// <summary>
        /// Notes of RubyVDC_Point
        /// </summary>
        public List<RubyVDC_Note> PointNotes
        {
            get { return this._lstPointNote; }
            set { this._lstPointNote = value; }
        }

        /// <summary>
        /// A single reference, so a point carries at most one RubyVDC_Ruby, and setting it again
        /// replaces the earlier one.
        /// </summary>
        public RubyVDC_Ruby Ruby
        {
            get { return this._ruby; }
            set { this._ruby = value; }
        }
        #endregion
    }
}
