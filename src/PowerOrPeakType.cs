using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Power or peak
    /// </summary>
    public enum PowerOrPeakType
    {
        /// <summary>
        /// Power
        /// </summary>
        Power = 0,

        /// <summary>
        /// Peak
        /// </summary>
        Peak
    }
}
