/*
 * Abort limit sources: named standards or a user definition, numbered 0 to 6.
 */
namespace Common.Spider
{
    public enum EnumAbortLimitType
    {
        MIL_STD810,
        MIL_STD202F,
        IOS_Standard,
        User_Define,
        IEC_60068_2_27,
        MIL_STD810H,
        IEC_60068_2_27_JJG1174
    }
}
