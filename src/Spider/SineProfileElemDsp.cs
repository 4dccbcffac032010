/*
 * One serializable sine profile point: a frequency, a profile value, abort and alarm bounds, and
 * type codes.
 */
using System;
using System.Runtime.Serialization;

namespace Common.Spider
{
    [Serializable]
    public struct SineProfileElemDsp : Common.Spider.ILoggable
    {
        public Single fFreq;
        public Single fProfile;
        public Single fHighAbort;
        public Single fHighAlarm;
        public Single fLowAlarm;
        public Single fLowAbort;
        public Single fDisp;
        public Single fVel;
        public Int32 nProfileElemType;
        public Int32 nSegmentType;
        public Int32 nReserved1;
        public Int32 nFixedCellType;
        [NonSerialized]
        public const int ByteSize = sizeof(uint) * 6;
		/// <summary>
		/// Under binary deserialization, [OptionalField] lets older data without fDwellTime load;
		/// the field is then left at 0.
		/// </summary>
		[OptionalField]
		public Single fDwellTime;
    }
}
