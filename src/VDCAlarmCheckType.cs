/*
 * Check types coded in steps of 10000, from Unknown at 0 up to EUUserDefine at 110000.
 */
namespace Common
{
    public enum VDCAlarmCheckType : int
    {
        Unknown = 0,
        EURMS2 = 10000,
        EUPeak = 20000,
        EURms = 30000,
        EU2_Hz = 40000,
        EU2Sec_Hz = 50000,
        EUPeakPeak = 60000,
        adB_SI = 70000,
        adB_US = 80000,
        vdB_SI = 90000,
        vdB_US = 100000,
        EUUserDefine = 110000
    }
}
