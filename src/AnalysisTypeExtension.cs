/*
 * Extension IsSine is true only for the SineReduction and SweepSine analysis types.
 */
namespace Common
{
    public static class AnalysisTypeExtension
    {
        public static bool IsSine(this AnalysisType type)
        {
            return (type == AnalysisType.SineReduction  ||
                   type == AnalysisType.SweepSine);
        }
    }
}
