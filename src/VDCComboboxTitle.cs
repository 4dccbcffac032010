/*
 * Sparse codes leave gaps between groups: 0 and 1, then 10 and 11, then 21, then 101 to 109.
 */
namespace Common
{
    public enum VDCComboboxTitle : int
    {
        Unknown = 0,
        DeviceType = 1,

        Axis = 10, TriaxAxis = 11,

        SensorType = 21,

        EngineeringUnit = 101,
        SamplingRate = 102,
        SamplesNumber = 103,
        AverageType = 104,

        NumberOfAverage = 105,
        FMax = 106,

        FFTLine = 107,
        WindowType = 108,
        OverlapRate = 109
    }
}
