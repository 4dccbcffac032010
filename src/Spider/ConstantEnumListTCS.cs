/*
 * Holds two pairs of parallel arrays, enum values and their display labels, which the TCS list
 * classes hand to init.
 */
namespace Common.Spider
{
    public static class ConstantEnumListTCS
    {
        /// <summary>
        /// Each label array must keep the same order and length as its value array; here StepSine,
        /// at index 1, is shown as "Dwell Sine".
        /// </summary>
        public static readonly CalibrateFreqRespMethod[] calibrateFreqRespMethods = new CalibrateFreqRespMethod[]{
            CalibrateFreqRespMethod.SweptSine,
            CalibrateFreqRespMethod.StepSine
            };

        public static readonly string[] calibrateFreqRespMethodNames = new string[]
        {
            "Swept Sine",
            "Dwell Sine"
        };


        public static readonly TCSCalibrateStage[] tcsCalibrateStages = new TCSCalibrateStage[]{
            TCSCalibrateStage.CalibrateSensitivity,
            TCSCalibrateStage.CalibrateFreqResp,
            TCSCalibrateStage.CalibrateAmplLinear
            };

        public static readonly string[] tcsCalibrateStageNames = new string[]
        {
            "Calibrating Sensitivity",
            "Calibrating Freq. Response",
            "Calibrating Ampl. Linearity"
        };

    }

}
