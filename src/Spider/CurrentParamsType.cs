/*
 * Range selectors with explicit values 0 to 5, given as min then max for each range.
 */
namespace Common.Spider
{
    public enum CurrentParamsType
    {
        CurrentRangeMin=0,
        CurrentRangeMax=1,
        SensorRangeMin=2,
        SensorRangeMax=3,
        ChannelLimitMin=4,
        ChannelLimitMax=5
    }
}
