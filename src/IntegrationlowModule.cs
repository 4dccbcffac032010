/*
 * Holds two signal sources, a cutoff, a pole, a counter and float history terms for an integration
 * block that, unlike IntegrationModule, has no history source.
 */
namespace Common
{
    /// <summary>
    /// 2017-03-08
    /// </summary>
    public struct IntegrationlowModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        /// <summary>
        /// 截止频率
        /// </summary>
        public float fCutOffFrequency;
        public float pole;
        public int nCurrentCount;
        // history variables
        public float fHistoryDif;
        public float fHistoryInt1;
        public float fHistoryInt2;

        public float reserved1;
        public float reserved2;
        public float reserved3;

        /// <summary>
        /// Prepares only the two sources; fCutOffFrequency, pole, nCurrentCount and the history
        /// floats are left as they were.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    }
}
