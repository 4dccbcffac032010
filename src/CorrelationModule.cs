namespace Common
{
    /// <summary>
    /// Correlation stage: two inputs, the autocorrelation of each, their cross correlation, and a
    /// history of the previous block of input 1.
    /// </summary>
    public struct CorrelationModule
    {
        // 输入信号
        public DataSourceBasicAtrribute inputSignal1;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute inputSignal2;  // this is the basic information of 2nd input signal;

        // 输出
        public DataSourceBasicAtrribute outputSignal1; // this is the basic information of autocorrelation fuction of signal1;
        public DataSourceBasicAtrribute outputSignal2; // this is the basic information of autocorrelation fuction of signal2;
        public DataSourceBasicAtrribute outputSignal3; // this is the basic information of cross correlation of signal1 and signal2;

        // 中间信号
        public DataSourceBasicAtrribute historySignal;

        // 参数
        public int nBlockSize; // it decides the Fourier transform length;
        /// <summary>
        /// The reserved ints after nBlockSize hold no data but keep the block size fixed.
        /// </summary>
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        /// <summary>
        /// All six descriptors are reset to default and then initialized, in declaration order.
        /// </summary>
        public void Initialize()
        {
            inputSignal1 = default(DataSourceBasicAtrribute);
            inputSignal2 = default(DataSourceBasicAtrribute);
            outputSignal1 = default(DataSourceBasicAtrribute);
            outputSignal2 = default(DataSourceBasicAtrribute);
            outputSignal3 = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);

            inputSignal1.Initialize();// this is the basic information of input signal;
            inputSignal2.Initialize();// this is the basic information of 2nd input signal;

            outputSignal1.Initialize();// fft of inputSignal1
            outputSignal2.Initialize();// fft of inputSignal2
            outputSignal3.Initialize();// fft of inputSignal1*inputSignal2;

            historySignal.Initialize();// save previous block of input1
        }
    };// struct CorrelationModule;
}
