/*
 * Random is 0 and SweptSine is 1; Shock, TTH, SRS and TDR follow as 2 to 5. Reordering changes
 * their numbers.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum ProfileType
    {
        /// <summary>
        /// Random
        /// </summary>
        Random = 0,
        /// <summary>
        /// SWP
        /// </summary>
        SweptSine,
        Shock,
        TTH,
        SRS,
        TDR,
    }
}
