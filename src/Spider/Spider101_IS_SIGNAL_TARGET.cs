/*
 * Selects the TEMP (0) or HUM (1) signal target.
 */
namespace Common.Spider
{
    public enum Spider101_IS_SIGNAL_TARGET
    {
        Spider101_IS_SIGNAL_TEMP = 0,
        Spider101_IS_SIGNAL_HUM = 1
    };
}
