/*
 * Input ranges; AutoRange (0) is the default, and the fixed ranges are not in size order.
 */
namespace Common.Spider
{
    public enum SpiderInputRange
    {
        AutoRange = 0,
        FullRange,
        SmallRange,
		Range_10mV,
		Range_5mV,
		Range_100mV,
		Range_1V,
	    Range_10V,		//	+/-10V
        Range_50mV      //  +/-50mV
	}
}
