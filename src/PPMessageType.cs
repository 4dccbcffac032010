using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Warning is 0, so an unset message type reads as Warning.
    /// </summary>
    public enum PPMessageType
    {
        /// <summary>
        /// Warning
        /// </summary>
        Warning = 0,
        /// <summary>
        ///Status
        /// </summary>
        Status,
        /// <summary>
        /// Successed
        /// </summary>
        Successed
    }
}
