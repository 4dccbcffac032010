using System;
using System.Xml.Serialization;

namespace Common
{
    [Serializable]
    public class ChannelColumnProperty
    {
        public int displayIndex;
        public bool visible;
        /// <summary>
        /// Set when the user has changed this column, so its layout should not be overwritten by
        /// defaults.
        /// </summary>
        public bool customized; //true means that the user has customized this column.
    }
}
