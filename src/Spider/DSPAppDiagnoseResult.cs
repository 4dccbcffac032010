/*
 * Possible outcomes of a DSP application diagnosis, numbered 0 to 2.
 */
namespace Common.Spider
{
    public enum DSPAppDiagnoseResult
    {
        RebootManually,
        ResetDevice,
        UpdateDSP
    }
}
