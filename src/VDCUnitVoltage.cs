/*
 * Volt is 0, the default, and Millivolt is 1.
 */
namespace Common
{
    public enum VDCUnitVoltage : int
    {
        Volt,
        Millivolt,

    }
}
