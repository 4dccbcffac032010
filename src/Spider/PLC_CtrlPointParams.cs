/*
 * Holds control-point settings: four numeric values, fourteen enable flags, and an
 * OpenBoxTipWaitOn value at the end.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PLC_CtrlPointParams
    {
        /// <summary>
        /// These four share names with float fields of PLC_ControlWriteData but are double here, so
        /// copying across narrows and may round them.
        /// </summary>
        public double PowerOffStartMode;
        public double TemperatureWaitingValue;
        public double HumidityWaitingValue;
        public double AntiCondensationOutputValue;
        public bool LightingAutoEnabled;
        public bool DryAirEnabled;
        public bool TemperatureAndHumidityWaitEnabled;
        public bool AntiCondensationEnabled;
        public bool LiquidNitrogenRefrigerationEnabled;
        public bool SampleTemperatureControlEnabled;
        public bool RefrigerationUnit1Enabled;
        public bool RefrigerationUnit2Enabled;
        public bool RefrigerationUnit3Enabled;
        public bool LanReadEnable;
        public bool LanControlEnable;
        public bool InputAlarmProint;
        public bool LowHoldAuxiliaryEnable;
        public bool OpenBoxTipEnable;
        public double OpenBoxTipWaitOn;
    }
}
