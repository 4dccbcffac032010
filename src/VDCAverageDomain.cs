/*
 * FrequencyDomain is 0, the default, and TimeDomain is 1.
 */
namespace Common
{
    public enum VDCAverageDomain : int
    {
        FrequencyDomain,
        TimeDomain
    }
}
