/*
 * Holds the input, output and history sources of an integration block; Initialize creates and
 * initializes all three.
 */
namespace Common
{
    /// <summary>
    /// 2016-12-15
    /// </summary>
    public struct IntegrationModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;
        /// <summary>
        /// Initialize does not touch this flag, so a reused instance keeps its last value.
        /// </summary>
        public int nIsFirstFrame;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
            historySignal.Initialize();
        }
    }
}
