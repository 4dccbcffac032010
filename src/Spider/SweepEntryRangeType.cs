/*
 * Custom range (0), or up or down along the test profile.
 */
namespace Common.Spider
{
public enum SweepEntryRangeType
{
    Custom = 0,
    TestProfileUp = 1,
    TestProfileDown = 2,
};
}
