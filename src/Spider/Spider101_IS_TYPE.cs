/*
 * Two bound kinds, IN (0) and OUT (1); IN is the default.
 */
namespace Common.Spider
{
    public enum Spider101_IS_TYPE
    {
        Spider101_IS_BOUND_IN = 0,
        Spider101_IS_BOUND_OUT = 1
    };
}
