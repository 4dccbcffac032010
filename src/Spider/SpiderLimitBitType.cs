using System;

namespace Common.Spider
{
	/// <summary>
	/// With Flags, ChannelEanble = 1 can be combined with further power-of-two bits.
	/// </summary>
	[Flags]
	public enum SpiderLimitBitType
	{	
		ChannelEanble = 1
	};
}
