namespace Common
{
    /// <summary>
    /// Conversion stage that has only input and output descriptors and four reserved ints.
    /// </summary>
    public struct ConversionModule
    {
        public DataSourceBasicAtrribute inputSignal;      // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;     // this is the basic information of output signal;
        public int nReserved0;    //Reserved
        public int nReserved1;    //Reserved
        public int nReserved2;    //Reserved
        public int nReserved3;

        /// <summary>
        /// Resets both descriptors; the reserved ints are left as they were.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();  //this is the basic information of output signal;

        }


    }//struct ConversionModule
}
