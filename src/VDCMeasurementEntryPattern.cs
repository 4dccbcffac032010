/*
 * Entry patterns 1 to 4, with Unknown as the zero default.
 */
namespace Common
{
    public enum VDCMeasurementEntryPattern : int
    {
        Unknown,
        SoloChnl,
        SoloChnlWithTacho,
        TriChnl,
        TriChnlWithTacho
    }
}
