using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Overlapping Ratio
    /// </summary>
    public enum OverlappingRatio
    {
        /// <summary>
        /// NoOverlap
        /// </summary>
        NoOverlap = 0,
        /// <summary>
        /// Automatic
        /// </summary>
        Automatic,
        /// <summary>
        /// Overlap25
        /// </summary>
        Overlap25,
        /// <summary>
        /// Overlap50
        /// </summary>
        Overlap50,
        /// <summary>
        /// Overlap75
        /// </summary>
        Overlap75,
        /// <summary>
        /// Overlap87.5
        /// </summary>
        Overlap87_5,
        /// <summary>
        /// Overlap95
        /// </summary>
        Overlap95
    }
}
