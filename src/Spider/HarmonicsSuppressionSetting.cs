/*
 * Serializable harmonics-suppression settings; ToString lists Enable, Channel, Mode and then Path.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class HarmonicsSuppressionSetting : IJsonConfig
    {
        public bool Enable { get; set; }
        public int Channel { get; set; }
        public string Path { get; set; }
        public int Mode { get; set; }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}, {3}", Enable, Channel, Mode, Path);
        }
    }
}
