/*
 * Unknown is 0, so a default-initialized value reads as Unknown, not AutoSaving.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum PASRSAutoSaving
    {
        Unknown = 0,
        AutoSaving,
    }
}
