/*
 * Alarm input sources: internal or external board, temperature or current, numbered 0 to 3.
 */
namespace Common.Spider
{
    public enum EX_ALARM_INPUT_TYPE
    {
        IN_BOARD_TEMP,
        IN_BOARD_CURRENT,
        EX_BOARD_TEMP,
        EX_BOARD_CURRENT,
    }
}
