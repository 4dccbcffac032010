/*
 * Two Int32 control values, then temperature and humidity profile values with their upper and
 * lower deviations, all doubles.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct TemperatureHumdityDeviation
    {
        public Int32 TemControl;
        public Int32 HumControl;
        public Double fTemProfile;
        public Double fHumProfile;
        public Double fTemUpperDeviation;
        public Double fTemLowerDeviation;
        public Double fHumUpperDeviation;
        public Double fHumLowerDeviation;
    }
}
