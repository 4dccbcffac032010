/*
 * Three ways to calibrate frequency response: swept sine, stepped sine or white noise.
 */
namespace Common.Spider
{
    public enum CalibrateFreqRespMethod
    {
        SweptSine,
        StepSine,
        WhiteNoise
    }
}
