namespace Common
{
    /// <summary>
    /// Differentiation stage; the history signal carries samples across blocks.
    /// </summary>
    public struct DifferentiationModule
    {
        public DataSourceBasicAtrribute inputSignal;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of output signal;
        public DataSourceBasicAtrribute historySignal;

        public int nFilterLength;
        /// <summary>
        /// Initialize leaves this at 0, so the caller sets it for the first block.
        /// </summary>
        public int nIsFirstFrame;

        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();
            historySignal.Initialize();
        }
    }//struct DifferentiationModule
}
