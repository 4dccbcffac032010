/*
 * Initial values: oil pressure, position offset voltage, servo valve current and voltage, and one
 * alarm byte.
 */
namespace Common.Spider
{
    public struct HSC_InitialValueStruct
    {
        public float OilPressure;
        public float PositionOffsetVoltage;
        public float ServoValveCurrent;
        public float ServoValveVoltage;
        public byte Alarm;
    }
}
