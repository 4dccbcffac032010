/*
 * Alarm kinds numbered 0 to 20; each S-suffixed member is 10 above its base, for example AHF is 1
 * and AHFS is 11.
 */
namespace Common.Spider
{
    /// <summary>
    /// 枚举值可不连续
    /// </summary>
    public enum EVT_Alarm_TYPE
    {
        NOAL,
        AHF,
        ALF,
        DHF,
        DLF,
        AHR,
        ALR,
        DHR,
        DLR,
        DOF,
        DIF,
        AHFS,
        ALFS,
        DHFS,
        DLFS,
        AHRS,
        ALRS,
        DHRS,
        DLRS,
        DOFS,
        DIFS
    }
}
