namespace Common
{
    /// <summary>
    /// Bump test stage with one input, two outputs and a history signal, plus averaging settings
    /// and a range limit.
    /// </summary>
    public struct BumpTestModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;
        public DataSourceBasicAtrribute historySignal;

        public int nAverageType;        // it indicates the average type of the module;
        public int nAverageNum;         // it is the number of average;
        public int nCurrentCount;       // it stores the present count of the module;
        public float fAvrGain;          // it is the gain of the module;
        public int nReserved0;
        public int nWindowType;
        public int nReserved1;       // Reserved

        /// <summary>
        /// Per its comment this selects ramp or steady mode; fMax and fMin give the range it works
        /// within.
        /// </summary>
        public int nBumpTestMode;      // Ramp or Steady
        public float fMax;        // Max
        public float fMin;          // Min
        public int nReserved4;

        /// <summary>
        /// Only the four descriptors are reset; the averaging and bump fields keep whatever values
        /// they held before.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal1 = default(DataSourceBasicAtrribute);
            outputSignal2 = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            historySignal.Initialize();
        }
    }
}
