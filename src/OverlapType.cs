/*
 * Values are sequential codes from 0 to 9, not percentages: Overlap50 is 4 and Overlap875 is 7.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum OverlapType
    {
        NoOverlap = 0,
        Overlap10 = 1,
        Overlap25 = 2,
        Overlap40 = 3,
        Overlap50 = 4,
        Overlap75 = 5,
        Overlap80 = 6,
        Overlap875 = 7,
        Overlap90 = 8,
        Overlap95 = 9
    }
}
