using System;

namespace Common.Spider
{
	/// <summary>
	/// With Flags, ChannelEanble = 1 can be combined with further power-of-two bits.
	/// </summary>
	[Flags]
	public enum SpiderLimitBitType
	{	
		ChannelEanble = 1,

		// Limit-kind codes of SpiderChannelLimitList.nFlag, compared for equality, not as bits.
		// Invalid..AbsoluteOverAllSRSAlarm and the two RelativeGRMS codes are frequency limits;
		// VCSHelper packs code 3 with two curves, code 4 with its negative bound and codes 8 and 9
		// (the low time limits) with theirs.
		Invalid = 0,
		ASDAbsoluteAbort = 1,
		AbsoluteOverAllSRSAlarm = 3,
		TimeAbortHigh = 4,
		TimeAlarmHigh = 5,
		RelativeGRMSAbort = 6,
		RelativeGRMSAlarm = 7,
		timeAbortLow = 8,
		timeAlarmLow = 9,
		AngleAbortHigh = 10,
		AngleAbortLow = 11,
		AngelAlarmHigh = 12,
		AngelAlarmLow = 13
	};
}
