/*
 * dB is 0 and is the default; Percentage is 1 and AbsoluteValue is 2.
 */
namespace Common
{
    public enum ProfileLimitsType
    {
        dB = 0,
        Percentage,
        AbsoluteValue
    }
}
