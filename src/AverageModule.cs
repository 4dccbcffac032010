namespace Common
{
    /// <summary>
    /// Parameter block for an averaging stage; each Initialize call resets both signal descriptors
    /// to their defaults.
    /// </summary>
    public struct AverageModule
    {
        public DataSourceBasicAtrribute inputSignal;    // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;// this is the basic information of output signal;
        public int nAverageType;                        // it indicates the average type of the module;
        public int nAverageNum;                         // it is the number of average;
        public int nCurrentCount;                       // it stores the present count of the module;
        public float fAvrGain;                          // it is the gain of the module;

        /// <summary>
        /// Call before use: a default struct has block size 0 and signal id 0, and only Initialize
        /// sets 1024 and -1.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();// this is the basic information of input signal;
            outputSignal.Initialize();// this is the basic information of output signal;

        }


    }//struct AverageModule
}
