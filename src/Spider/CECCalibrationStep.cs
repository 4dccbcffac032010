/*
 * Calibration steps with explicit values, from NULL at 0 to Valid_50 at 6.
 */
namespace Common.Spider
{
    public enum CECCalibrationStep
    {
        NULL=0,
        Offset=1,
        Gain=2,
        Valid100AsFound=3,
        Valid=4,
        Valid_0=5,
        Valid_50=6
    }
}
