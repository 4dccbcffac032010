/*
 * Four signal kinds, PV, SV, TSV and MV, numbered 0 to 3.
 */
namespace Common.Spider
{
    public enum Spider101_IS_SIGNAL_TYPE
    {	
		Spider101_IS_SIGNAL_PV = 0,
		Spider101_IS_SIGNAL_SV = 1,
		Spider101_IS_SIGNAL_TSV = 2,		
		Spider101_IS_SIGNAL_MV = 3,		
    };
}
