/*
 * Lists five OEM variants, with Release as the default value 0.
 */
namespace Common.Spider
{
    public enum OEMType
    {
        Release = 0,
        CI = 1,
        STI = 2,
        SENTEK = 3,
        SE = 4,
    }
}
