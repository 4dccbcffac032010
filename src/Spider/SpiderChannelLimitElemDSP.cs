/*
 * A four-float limit segment, 16 bytes: start and end frequency with start and end value.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct SpiderChannelLimitElemDSP
    {
        public Single fStartFreq;
        public Single fEndFreq;
        public Single fStartVal;
        public Single fEndVal;

        [NonSerialized]
        public const int ByteSize = sizeof(uint) * 4;
    }
}
