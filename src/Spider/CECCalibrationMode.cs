/*
 * Calibration modes PT100, PT1000 and three thermocouple letters, numbered 0 to 4.
 */
namespace Common.Spider
{
    public enum CECCalibrationMode
    {
        PT100,
        PT1000,
        Thermocouple_T,
        Thermocouple_K,
        Thermocouple_J,
    }
}
