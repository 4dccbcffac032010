/*
 * Declaration order sets the values: HAbort 0, HAlarm 1, Profile 2, LAbort 3, LAlarm 4.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum ProfilePointType
    {
        HAbort = 0,
        HAlarm,
        Profile,
        LAbort,
        LAlarm,
    }
}
