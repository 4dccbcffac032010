/*
 * Carries descriptive data for a sensor under TCS calibration. The constructor fills default lab
 * conditions and range figures chosen by measurement type, and rejects any other type.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class TCSCalibrationInfo
    {
        public string ModuleNumber;
        public string SerialNumber;
        public string Manufacturer;
        public string IDNumber;
        public string Description;
        public string AmplRange;
        public string Resolution;
        public double ResonantFreq;
        public double TemperatureRangeLow;
        public double TemperatureRangeHigh;
        public string Axis;

        public TCSCalibrationInfo(MeasurementConfigType measType = MeasurementConfigType.TCS_Acc)
        {
            // Temperatures are in kelvin: 298.15 is 25 °C, and the default range runs from 223.15
            // to 323.15, that is -50 to 50 °C.
            LabTemperature = 298.15;
            LabHumidity = 50;
            TemperatureRangeLow = 273.15 - 50;
            TemperatureRangeHigh = 273.15 + 50;
            Axis = "Uni-axial";
            if (measType == MeasurementConfigType.TCS_Acc)
            {
                AmplRange = "±50 g";
                Resolution = "0.0001 g";
                ResonantFreq = 35000;
            }
            else if (measType == MeasurementConfigType.TCS_Vel)
            {             
                AmplRange = "±25 mm/s";
                Resolution = "0.02 mm/s";
                ResonantFreq = 15000;
            }
            else if (measType == MeasurementConfigType.TCS_Ruby)
            {
                AmplRange = "±25 g";
                Resolution = "0.0001 g";
                ResonantFreq = 5000;
            }
            else
            {
                // Only TCS_Acc, TCS_Vel and TCS_Ruby are accepted; any other type throws, so no
                // instance is created for it.
                throw new ArgumentOutOfRangeException(
                   string.Format("{0} is not supported for TCS", measType));
            }
        }

        public double LabTemperature;
        public double LabHumidity;
        /// <summary>
        /// Customer and TestNote, like the identity strings above, stay null until set.
        /// </summary>
        public string Customer;
        public string TestNote;
    }
}
