/*
 * Holds the settings and signal sources of a histogram block; Initialize gives its three sources
 * new, initialized instances and sets a default value range and length.
 */
namespace Common
{
    /// <summary>
    /// 2016-12-15
    /// </summary>
    public struct HistogramModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;

        public float fMinValue;
        public float fMaxValue;

        public int nLength;
        public double nDotCount;

        /// <summary>
        /// Must run before use, since a default struct has both range ends at 0. Each source is
        /// created first and then initialized, and the range is set to -10 to 10 with nLength at
        /// 1024 and nDotCount reset to 0.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
            historySignal.Initialize();

            fMinValue = -10.0f;
            fMaxValue = 10.0f;
            nLength = 1024;
            nDotCount = 0;
        }
    }
}
