namespace Common
{
    /// <summary>
    /// Unlike the other modules this is a class, so copies share one instance and its layout is not
    /// laid out sequentially like the structs.
    /// </summary>
    public class ExponentialAverageModule
    {
        public DataSourceBasicAtrribute inputSignal;    // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;    // this is the basic information of output signal;

        /// <summary>
        /// Replaces both descriptors with new initialized ones.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize(); // this is the basic information of output signal;
        }


    }//class ExponentialAverageModule
}
