/*
 * Linear is 0 and is the default; PeakResponse follows as 1.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum PASRSAverageMode
    {
        Linear = 0,
        PeakResponse
    }
}
