namespace Common
{
    /// <summary>
    /// Double differentiation stage with two history signals, one for each differentiation pass.
    /// </summary>
    public struct DoubleDifModule
    {
        public DataSourceBasicAtrribute inputSignal;   // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;  // this is the basic information of output signal;
        public DataSourceBasicAtrribute historySignal0;
        public DataSourceBasicAtrribute historySignal1;
        public int nFilterLength;
        public int nIsFirstFrame;

        /// <summary>
        /// Leaves nFilterLength and nIsFirstFrame at zero.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            historySignal0 = default(DataSourceBasicAtrribute);
            historySignal1 = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();
            historySignal0.Initialize();
            historySignal1.Initialize();
        }
    }//struct DoubleDifModule
}
