/*
 * Holds 27 values to write to the controller, all as float: fixed setpoints and slope times,
 * control coefficient, protection and deviation limits, program totals, test type, run state and
 * links.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PLC_ControlWriteData
    {
        /// <summary>
        /// Float keeps about seven significant digits and holds integers exactly only up to
        /// 16777216, so counts and codes such as TotalStepsOfProgramSetting or RunState above that
        /// would round.
        /// </summary>
        public float FixedSetTemperature;
        public float FixedSetHumidity;
        public float Reserve1;
        public float Reserve2;
        public float FixedValueSlopeTimeTemperature;
        public float FixedValueSlopeTimeHumidity;
        public float Reserve3;
        public float Reserve4;
        public float TemperatureVariationControlCoefficient;
        public float Reserve5;
        public float PowerOffStartMode;
        public float TemperatureWaitingValue;
        public float HumidityWaitingValue;
        public float AntiCondensationOutputValue;
        public float Reserve6;
        public float UpperLimitValueOfOvertemperatureProtection;
        public float LowerLimitValueOfOvertemperatureProtection;
        public float UpperLimitOfTemperatureDeviation;
        public float LowerLimitOfTemperatureDeviation;
        public float Reserve7;
        public float TotalStepsOfProgramSetting;
        public float TotalCyclesOfProgramSetting;
        public float TotalTimeOfProgramSetting;
        public float TestType;
        public float RunState;
        public float LinkProgramNumber;
        public float LinkLargeCycles;
    }
}
