namespace Common
{
    /// <summary>
    /// Correlation variant with a single output and a count field where CorrelationModule has
    /// nBlockSize.
    /// </summary>
    public struct CorrelationModuleEx
    {
        // 输入信号
        public DataSourceBasicAtrribute inputSignal1;  // this is the basic information of input signal;
        public DataSourceBasicAtrribute inputSignal2;  // this is the basic information of 2nd input signal;

        // 输出
        public DataSourceBasicAtrribute outputSignal; // this is the basic information of auto correlation fuction of signal1;

        // 中间信号
        public DataSourceBasicAtrribute historySignal;

        // 参数
        public int nCount;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        /// <summary>
        /// Resets the four descriptors; nCount stays as it was, so reset it on its own when
        /// restarting.
        /// </summary>
        public void Initialize()
        {
            inputSignal1 = default(DataSourceBasicAtrribute);
            inputSignal2 = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);

            inputSignal1.Initialize();// this is the basic information of input signal;
            inputSignal2.Initialize();// this is the basic information of 2nd input signal;

            outputSignal.Initialize();

            historySignal.Initialize();// save previous block of input1
        }
    };// struct CorrelationModuleEx;
}
