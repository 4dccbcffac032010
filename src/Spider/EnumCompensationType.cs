/*
 * Compensation pulse shapes placed before, after or on both sides, plus DisplacementOptimum,
 * numbered 0 to 9.
 */
namespace Common.Spider
{
    public enum EnumCompensationType
    {
        PreHalfSine,
        PostHalfSine,
        PrePostHalfSine,
        PreRect,
        PostRect,
        PrePostRect,
        PrePostRectDouble,
        PrePostTriangle,
        PrePostRoundedRectDouble,
        DisplacementOptimum,
    }
}
