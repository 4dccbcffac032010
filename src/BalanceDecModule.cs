namespace Common
{
    /// <summary>
    /// Decimation stage used for balancing; the input, output and history descriptors come first,
    /// then the decimator settings.
    /// </summary>
    public struct BalanceDecModule
    {
        public DataSourceBasicAtrribute inputSignal;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of output signal;

        public DataSourceBasicAtrribute historySignal;
        public int nDecRate;             // it is the decimation rate of the module;
        public int nDecStage;            // it is the decimation stage of the module;
        public int nHistorySize;         // it is the history size of the part;
        public int nDecFilterLength;     // it is the filter length of the decimator;
        /// <summary>
        /// These are declared as plain ints and not pointers, so each one keeps a fixed four-byte
        /// size whatever the process bitness.
        /// </summary>
        public int pDecBuf;          // it is the buffer of the decimator
        public int pFilterCo;        // it is the filter coefficient of decimator;
        public int nReserved0;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;

        /// <summary>
        /// Leaves the decimation rate, stage and lengths at zero, so the caller must set them after
        /// this.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();
            historySignal.Initialize();
        }
    }//struct BalanceDecModule
}
