/*
 * Holds the design parameters and the input, output and history sources of an IIR filter block,
 * with Initialize preparing the three sources.
 */
namespace Common
{
    /// <summary>
    /// 2016-12-15
    /// </summary>
    public struct IIRFilterModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;

        public int nPrototype;
        public int nFilterType;
        public float fcRatio1;
        public float fcRatio2;
        public float fc1;
        public float fc2;
        public float fTrband1;
        public float fTrband2;
        public float fRipple;
        public float fAtten;
        public int nOrder;
        public int nErrorCode;
        public int nCount;
        public int nStageNum;

        /// <summary>
        /// Among the design fields this sets only nFilterType, to 2; cutoffs, ripple, attenuation,
        /// order and counters keep whatever they held, so calling it on a used instance does not
        /// clear them.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
            historySignal.Initialize();

            nFilterType = 2;
        }
    }
}
