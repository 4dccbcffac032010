/*
 * Each value equals the number in its name, not its position.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum OctaveResolutionType
    {
        Band1 = 1,
        Band3 = 3,
        Band6 = 6,
        Band12 = 12,
        Band24 = 24
    }
}
