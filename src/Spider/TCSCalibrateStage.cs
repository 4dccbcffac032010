/*
 * Three calibration stages, numbered 0 to 2 in declaration order.
 */
namespace Common.Spider
{
    public enum TCSCalibrateStage
    {
        CalibrateSensitivity, 
        CalibrateFreqResp, 
        CalibrateAmplLinear, 
    }
}
