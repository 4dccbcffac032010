/*
 * A serializable limit segment from fStartFreq to fEndFreq. It holds start and end values for the
 * main line and for the high line, low abort, low alarm, velocity and displacement, plus an
 * IsComplex flag.
 */
using System;

namespace Common.Spider
{
    //	Note : Make sure the dwords are aligned to sizeof(uint)
    [Serializable]
    public struct SpiderChannelLimitElem
    {
        public Single fStartFreq;
        public Single fEndFreq;
        public Single fStartVal;
        public Single fEndVal;
        public Single fStartHighVal;
        public Single fEndHighVal;
        public bool IsComplex;
        public Single fStartVel;
        public Single fEndVel;
        public Single fStartDisp;
        public Single fEndDisp;
        public Single fStartLowAbort;
        public Single fEndLowAbort;
        public Single fStartLowAlarm;
        public Single fEndLowAlarm;

        [NonSerialized]
        public const int ByteSize = sizeof(uint) * 6;
    }
}
