using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Ruby parameter set for show user. It can be recorded point or machine or factory
    /// </summary>
    [Serializable]
    public class RubyVDC_ParameterSet
    {
        /// <summary>
        /// Starts with an empty item list, so a new set can have items added without further setup.
        /// </summary>
        public RubyVDC_ParameterSet()
        {
            this._lstParamItem = new List<RubyVDC_ParamItem>();
        }

        #region Model Class
        /// <summary>
        /// Paramset GUID.
        /// </summary>
        private String _szParamsetGuid;
        /// <summary>
        /// RubyVDC_ParameterSet Name.
        /// </summary>
        private String _szParamSetName;
        /// <summary>
        /// RubyVDC_ParameterSet Description.
        /// </summary>
        private String _szParamSetDes;
        /// <summary>
        /// Point, Machine or Factory Type.
        /// </summary>
        private RubyVDC_ParamsetType _paramType;
        /// <summary>
        /// RubyVDC_ParamItem lists
        /// </summary>
        private List<RubyVDC_ParamItem> _lstParamItem;

        /// <summary>
        /// Paramset GUID.
        /// </summary>
        public String GUID
        {
            get { return _szParamsetGuid; }
            set { this._szParamsetGuid = value; }
        }
        /// <summary>
        /// RubyVDC_ParameterSet Type.
        /// </summary>
        public RubyVDC_ParamsetType ParamSetType
        {
            get { return this._paramType; }
            set { this._paramType = value; }
        }
        /// <summary>
        /// RubyVDC_ParameterSet Name.
        /// </summary>
        public String ParamSetName
        {
            get { return this._szParamSetName; }
            set { this._szParamSetName = value; }
        }
        /// <summary>
        /// RubyVDC_ParameterSet Description.
        /// </summary>
        public String ParamSetDes
        {
            get { return this._szParamSetDes; }
            set { this._szParamSetDes = value; }
        }
        /// <summary>
        /// RubyVDC_ParamItem lists
        /// </summary>
        public List<RubyVDC_ParamItem> ParamItems
        {
            get { return this._lstParamItem; }
            set { this._lstParamItem = value; }
        }

        #endregion
    }

    /// <summary>
    /// Name and value pair stored as strings; any typing or parsing of the value happens outside
    /// this class.
    /// </summary>
    [Serializable]
    public class RubyVDC_ParamItem
    {
        /// <summary>
        /// A parameterless constructor lets the item be built field by field, leaving all three
        /// strings null.
        /// </summary>
        public RubyVDC_ParamItem()
        { }

        /// <summary>
        /// Description is left null by this constructor.
        /// </summary>
        public RubyVDC_ParamItem(String szName, String szValue)
        {
            this.szParamName = szName;
            this.szParamValue = szValue;
        }

        #region Model Class

        private String szParamName;
        private String szParamValue;
        private String szDescription;
        /// <summary>
        /// ParamName.
        /// </summary>
        public String ParamName
        {
            get { return this.szParamName; }
            set { this.szParamName = value; }
        }
        /// <summary>
        /// ParamValue.
        /// </summary>
        public String ParamValue
        {
            get { return this.szParamValue; }
            set { this.szParamValue = value; }
        }
        /// <summary>
        /// Description.
        /// </summary>
        public String Description
        {
            get { return this.szDescription; }
            set { this.szDescription = value; }
        }
        #endregion
    }
}
