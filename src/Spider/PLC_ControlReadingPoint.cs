/*
 * Holds 80 on/off states: lights and buzzer, contactors and solid-state outputs for heating and
 * humidifying, valves and bypasses of two refrigeration units, humidity-mode valves, reminders,
 * and eight step control points.
 */
namespace Common.Spider
{
    using System;

    /// <summary>
    /// All fields are bool, so a default instance reads false for every state.
    /// </summary>
    [Serializable]
    public struct PLC_ControlReadingPoint
    {
        public bool FrequencyConverterOperation;
        public bool BoxLightingOperation;
        public bool GreenLndicatorLightOperation;
        public bool YellowLndicatorLightOperation;
        public bool RedLndicatorLightOperation;
        public bool AlarmBuzzerOperation;
        public bool DryAirOperation;
        public bool EmergencStopButtonSignal;
        public bool HeatingContactor1Starts;
        public bool HeatingContactor2Starts;
        /// <summary>
        /// Reverse1 to Reverse3 sit between the heating and humidifier contactor flags; Reverse4
        /// and Reverse5 to Reverse10 fill other positions.
        /// </summary>
        public bool Reverse1;
        public bool Reverse2;
        public bool Reverse3;
        public bool HumidifierContactor1Starts;
        public bool HumidifierContactor2Starts;
        public bool Reverse4;
        public bool HeatingSolidState1Starts;
        public bool HeatingSolidState2Starts;
        public bool HumidificationSolidState1Starts;
        public bool HumidificationSolidState2Starts;
        public bool DoorFrameHeating1Starts;
        public bool DoorFrameHeating2Starts;
        public bool HumidificationWaterPump1Starts;
        public bool HumidificationWaterPump2Starts;
        /// <summary>
        /// Unit 1 has 16 flags: four main valves, two cold bypasses, a thermal bypass and a
        /// contactor for the high-temperature stage, then the same eight for refrigeration and low
        /// temperature.
        /// </summary>
        public bool Unit1HighTempMainValve1;
        public bool Unit1HighTempMainValve2;
        public bool Unit1HighTempMainValve3;
        public bool Unit1HighTempMainValve4;
        public bool Unit1HighTempColdBypass1;
        public bool Unit1HighTempColdBypass2;
        public bool Unit1HighTempThermalBypass;
        public bool Unit1HighTempContactorStart;
        public bool Unit1RefrigerationMainValve1;
        public bool Unit1RefrigerationMainValve2;
        public bool Unit1RefrigerationMainValve3;
        public bool Unit1RefrigerationMainValve4;
        public bool Unit1LowTempeColdBypass1;
        public bool Unit1LowTempeColdBypass2;
        public bool Unit1LowTempThermalBypass;
        public bool Unit1LowTempContactorStart;
        /// <summary>
        /// Unit 2 repeats Unit 1's 16 flags in the same order, so code handling one unit can be
        /// mirrored field for field.
        /// </summary>
        public bool Unit2HighTempMainValve1;
        public bool Unit2HighTempMainValve2;
        public bool Unit2HighTempMainValve3;
        public bool Unit2HighTempMainValve4;
        public bool Unit2HighTempColdBypass1;
        public bool Unit2HighTempColdBypass2;
        public bool Unit2HighTempThermalBypass;
        public bool Unit2HighTempContactorStart;
        public bool Unit2RefrigerationMainValve1;
        public bool Unit2RefrigerationMainValve2;
        public bool Unit2RefrigerationMainValve3;
        public bool Unit2RefrigerationMainValve4;
        public bool Unit2LowTempColdBypass1;
        public bool Unit2LowTempColdBypass2;
        public bool Unit2LowTempThermalBypass;
        public bool Unit2LowTempContactorStart;
        /// <summary>
        /// Humidity-mode valves: two refrigeration, two dehumidification, two cold bypass and one
        /// thermal bypass, followed by the dehumidifier contactor.
        /// </summary>
        public bool HumidityModeRefrigerationValve1;
        public bool HumidityModeRefrigerationValve2;
        public bool HumidityModedeHumidificationValve1;
        public bool HumidityModedeHumidificationValve2;
        public bool HumidityModeColdBypassValve1;
        public bool HumidityModeColdBypassValve2;
        public bool HumidityModethermalBypassValve;
        public bool DehumContactorStart;
        public bool RemindeOfTemperatureExceedingLimit;
        public bool DeviceTrialExpirationReminder;
        public bool Reverse5;
        public bool Reverse6;
        public bool Reverse7;
        public bool Reverse8;
        public bool Reverse9;
        public bool Reverse10;
        /// <summary>
        /// Eight step control point states close the struct, numbered 1 to 8.
        /// </summary>
        public bool StepCtrlPoint1Status;
        public bool StepCtrlPoint2Status;
        public bool StepCtrlPoint3Status;
        public bool StepCtrlPoint4Status;
        public bool StepCtrlPoint5Status;
        public bool StepCtrlPoint6Status;
        public bool StepCtrlPoint7Status;
        public bool StepCtrlPoint8Status;
    }
}
