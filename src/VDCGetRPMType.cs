/*
 * Choices 1 to 3, with NotDefined at 0 as the default.
 */
namespace Common
{
    public enum VDCGetRPMType : int
    {
        NotDefined = 0,
        GetByTacho = 1,
        CalcBySpectrum = 2,
        UserInput = 3        
    }
}
