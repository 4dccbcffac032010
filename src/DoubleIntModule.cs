namespace Common
{
    /// <summary>
    /// Double integration stage with two history signals and a first-frame flag.
    /// </summary>
    public struct DoubleIntModule
    {
        public DataSourceBasicAtrribute inputSignal;   // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of output signal;
        public DataSourceBasicAtrribute historySignal0;
        public DataSourceBasicAtrribute historySignal1;
        public int nIsFirstFrame;

        /// <summary>
        /// Leaves nIsFirstFrame at 0.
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


    }//struct DoubleIntModule
}
