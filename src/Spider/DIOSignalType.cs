/*
 * Digital signal patterns numbered 0 to 7, from LHL to DS.
 */
namespace Common.Spider
{
    public enum DIOSignalType
    {
        LHL,
        HLH,
        LH,
        HL,
        H,
        L,
        IS,
        DS//Detect shift
    }
}
