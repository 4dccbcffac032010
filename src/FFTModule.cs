namespace Common
{
    /// <summary>
    /// FFT stage with only input and output descriptors.
    /// </summary>
    public struct FFTModule
    {
        public DataSourceBasicAtrribute inputSignal;                                   // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;                                 // this is the basic information of output signal;

        /// <summary>
        /// Resets both descriptors to block size 1024 with no signal id.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();   // this is the basic information of output signal;
        }
    }
}
