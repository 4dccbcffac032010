/*
 * Seventeen output kinds, numbered 0 to 16; Spider101_Output_NULL is 0, so an unset value means no
 * output. From TS_Signal up to the external alarm, each kind sits two above its
 * Spider101_Input_Type number (TS is 1 there, 3 here). TempPress breaks this: 12 there, 15 here.
 */
namespace Common.Spider
{
    public enum Spider101_Output_Type
    {
        Spider101_Output_NULL = 0,
        Spider101_Output_Digit_Out = 1,
        Spider101_Output_Switch_Out = 2,
        Spider101_Output_TS_Signal = 3,
        Spider101_Output_PROG_Signal = 4,
        Spider101_Output_TALM_Signal = 5,
        Spider101_Output_HALM_Signal = 6,
        Spider101_Output_IS_Signal = 7,
        Spider101_Output_OS_Signal = 8,
        Spider101_Output_IN_Signal = 9,
        Spider101_Output_PID_Signal = 10,
        Spider101_Output_EVT_Signal = 11,
        Spider101_Output_OUTPUT_RATE_Signal = 12,
        Spider101_Output_EX_ALARM_Signal = 13,
        Spider101_Output_Ex_Relay_Out = 14,
        Spider101_Output_TempPress_Signal = 15,
        Spider101_Output_TestAlarm_Signal = 16
    };
}
