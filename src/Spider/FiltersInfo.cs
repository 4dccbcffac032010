/*
 * A named filter entry with an enable flag, type code, Bandwidth and BandwidthCPM, low and high
 * frequencies and order.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct FiltersInfo
    {
        public string FilterName;
        public bool Enabled;
        public int FilterType;
        public double Bandwidth;
        public double BandwidthCPM;
        public double LowFreq;
        public double HighFreq;
        public double Order;
    }
}
