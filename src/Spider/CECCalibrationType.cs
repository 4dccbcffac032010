/*
 * Calibration categories: current input 0, current output 1, temperature 2.
 */
namespace Common.Spider
{
    public enum CECCalibrationType
    {
        CurrentInput = 0,
        CurrentOutput=1,
        Temperature=2
    }
}
