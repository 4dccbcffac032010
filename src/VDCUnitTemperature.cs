/*
 * Temperature scales 0 to 3, with Celsius as the default.
 */
namespace Common
{
    public enum VDCUnitTemperature : int
    {
        Celsius,
        Fahrenheit,
        Kelvin,
        Reaumur
    }
}
