namespace Common
{
    /// <summary>
    /// Decimation filter stage; it also has its own signal id and block size alongside the two
    /// descriptors.
    /// </summary>
    public struct DecimationFilterModule
    {
        public DataSourceBasicAtrribute inputSignal;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of output signal;

        public int nSignalID;
        public int nBlockSize;
        public int nDecimationHistoryLength;
        public int nDecimationStage;
        public int nInputLength;
        public int nOutputLength;
        public int nBinFlag;
        public int nBinMaster;

        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();
            // Per its comment, the DSP accepts only a history length of 128.
            nDecimationHistoryLength = 128; // at DSP, we can only use this value.
        }


    }//struct DecimationFilterModule
}
