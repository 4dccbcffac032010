/*
 * Choices 0 to 3, with FromParameter as the default.
 */
namespace Common
{
    public enum VDCRPMMeasuresType : int
    {
        FromParameter,
        FromUserInput,
        FromTacho,
        FromSpectrum
    }
}
