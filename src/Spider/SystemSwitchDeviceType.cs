/*
 * Two enums: the device kinds Normal, Sg and Ti, and nine switch kinds numbered 0 to 8, each
 * naming a pair from N, S and NS joined by 2.
 */
namespace Common.Spider
{
    public enum SystemSwitchDeviceType
    {
        Normal,
        Sg,
        Ti
    }

    public enum SystemSwitchType
    {
        N2N = 0,
        N2S,
        N2NS,
        S2S,
        S2N,
        S2NS,
        NS2N,
        NS2S,
        NS2NS,
    }
}
