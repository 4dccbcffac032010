/*
 * Status of getting SG calibration, numbered 0 to 3.
 */
namespace Common.Spider
{
    public enum GetSGCalibrationStatus
    {
        StartGetting,
        Success,
        DataInvalid,
        ChannelTableIncompatible
    }
}
