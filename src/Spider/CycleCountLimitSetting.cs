/*
 * Plain data holder for cycle-count limits: two thresholds and an int-keyed table.
 */
using System.Collections.Generic;

namespace Common.Spider
{
    public class CycleCountLimitSetting : IJsonConfig
    {
        public double MaxCycleFrequency;
        public double MinCycleAmplitude;

        public Dictionary<int, ulong> Items = new Dictionary<int, ulong>();
    }
}
