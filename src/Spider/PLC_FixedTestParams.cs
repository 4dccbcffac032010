/*
 * Describes a fixed-value test: a test type code, time, temperature and humidity, with dry air and
 * line-control flags.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PLC_FixedTestParams
    {
        public int nTestType;
        public double Time;
        public double Temperature;
        public double Humidity;
        public bool DryAirEnabled;
        public bool FixedTemperatureLineCtrl;
        public bool FixedHumidityLineCtrl;
    }
}
