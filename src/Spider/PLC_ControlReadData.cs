/*
 * Holds controller read-back values, all as doubles: temperature and humidity setpoints, heating,
 * refrigeration and humidity outputs, states, program progress, trial time, and correction and
 * wave values.
 */
namespace Common.Spider
{
    using System;

    /// <summary>
    /// A default instance has all 43 fields at 0.0, which is indistinguishable from a genuine zero
    /// reading.
    /// </summary>
    [Serializable]
    public struct PLC_ControlReadData
    {
        /// <summary>
        /// Each setpoint comes as a current and real-time pair.
        /// </summary>
        public double CurrentSetTemperature;
        public double RealTimeSetTemperature;
        public double CurrentSetHumidity;
        public double RealTimeSetHumidity;
        public double Reserve1;
        public double Reserve2;
        public double Reserve3;
        public double Reserve4;
        public double HeatingOutputValue;
        public double RefrigerationOutputValue;
        public double HumidificationOutputValue;
        public double DehumidificationOutputValue;
        public double Reserve5;
        public double Reserve6;
        public double Reserve7;
        public double Reserve8;
        public double TemperatureState;
        public double HumidityState;
        public double Reserve9;
        public double Reserve10;
        /// <summary>
        /// Program progress: steps and cycles run, then the set and run cycle counts and times
        /// within the current step.
        /// </summary>
        public double NumberOfStepsProgramHasRun;
        public double NumberOfTotalCyclesProgramHasRun;
        public double ProgramRunTime;
        public double SetCycleNumberInCurrentStep;
        public double RunCycleNumberInCurrentStep;
        public double SetTimeInCurrentStep;
        public double RunTimeInCurrentStep;
        public double RunTimeOfConstantValueTest;
        public double PIDCurrentOperatingRange;
        /// <summary>
        /// Trial duration is split into days, hours and minutes across three fields.
        /// </summary>
        public double DeviceHasBeenTriedForDays;
        public double DeviceHasBeenTriedForHours;
        public double DeviceHasBeenTriedForMinutes;
        public double CorrectionTemperature;
        public double WaveTemperature;
        public double CorrectionHumidity;
        public double WaveHumidity;
        public double CorrectionReserve1;
        public double WaveReserve1;
        public double CorrectionReserve2;
        public double WaveReserve2;
        public double DehumidifierNumber;
        public double MinLoopCurrentStep;
        public double MinLoopEndStep;
    }
}
