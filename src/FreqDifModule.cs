namespace Common
{
    /// <summary>
    /// Frequency-domain differentiation stage with one input and one output.
    /// </summary>
    public struct FreqDifModule
    {
        public DataSourceBasicAtrribute inputSignal;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of output signal;

        /// <summary>
        /// Only resets the two descriptors.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();
        }
    }//struct freqDifModule;
}
