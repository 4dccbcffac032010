/*
 * LowAccuracy is 0, the default, and HighAccuracy is 1.
 */
namespace Common
{
    public enum VDCIntegrationMode : int
    {
        LowAccuracy,
        HighAccuracy
    }
}
