/*
 * Fifteen input kinds, numbered 0 to 14 without gaps. Like-named kinds have different numbers in
 * Spider101_Output_Type (PID is 8 here and 10 there), so map between the two by name, never by
 * cast.
 */
namespace Common.Spider
{
    public enum Spider101_Input_Type
    {
        Spider101_Input_Const_Signal = 0,
        Spider101_Input_TS_Signal = 1,
        Spider101_Input_PROG_Signal = 2,
        Spider101_Input_TALM_Signal = 3,
        Spider101_Input_HALM_Signal = 4,
        Spider101_Input_IS_Signal = 5,
        Spider101_Input_OS_Signal = 6,
        Spider101_Input_IN_Signal = 7,
        Spider101_Input_PID_Signal = 8,
        Spider101_Input_EVT_Signal = 9,
        Spider101_Input_OUTPUT_RATE_Signal = 10,
        Spider101_Input_EXALARM_Signal = 11,
        Spider101_Input_TempPress_Signal = 12,
        Spider101_Input_Ex_DI_Signal = 13,
        Spider101_Input_PLC_DI_Signal = 14,
    };
}
