/*
 * Detection mode: Default (0) or DetectDifferentSubnet (1).
 */
namespace Common.Spider
{
	public enum SpiderDetectMode
	{
        Default=0,
		DetectDifferentSubnet
	}
}
