/*
 * ProcessedTime is 0 and is the default; AcquiredTime is 1.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum PASavedAbsoluteTimeType
    {
        ProcessedTime = 0,

        AcquiredTime = 1
    }
}
