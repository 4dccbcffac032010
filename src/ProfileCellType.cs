using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// The type of aprofile cell
    /// </summary>
    public enum ProfileCellType
    {
        /// <summary>
        /// Frequency cell
        /// </summary>
        Frequency,
        /// <summary>
        /// Amplitude cell
        /// </summary>
        Level,
        /// <summary>
        /// Frequency up or down
        /// </summary>
        Slope,
        /// <summary>
        /// Profile upper  Abort limit
        /// </summary>
        HAbort,
        /// <summary>
        /// Profile upper Alarm limit
        /// </summary>
        HAlarm,
        /// <summary>
        /// Profile Lower Alarm limit
        /// </summary>
        LAlarm,
        /// <summary>
        /// Profile Lower Abort limit
        /// </summary>
        LAbort,
        /// <summary>
        /// Level
        /// </summary>
        Level_V,
        /// <summary>
        /// Level
        /// </summary>
        Level_D,
    }
}
