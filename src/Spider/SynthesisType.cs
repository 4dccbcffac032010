/*
 * Synthesis methods 0 to 6; MILSTD810_Te (5) and MILSTD810_TE (6) are separate codes.
 */
namespace Common.Spider
{
    public enum SynthesisType
    {
        Pyroshock=0,
        MinimumAccleration,
        UserDefinedDuration,
        MILSTD810F,
        NewMinAcceleration,
        MILSTD810_Te,
        MILSTD810_TE
    }
}
