/*
 * Playback settings: profile location, quiet duration, repeat count and scaling factor.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PlaybackStruct
    {
        public string ProfileURL;
        public double QuietDuration;
        public int RepeatTimes;
        public double Scaling;
    }
}
