/*
 * Holds a step with two inputs and three outputs, its averaging type and count, a block counter,
 * an average gain, a window type, and integer ids of history signals and caches. Initialize
 * creates and initializes the five descriptors only. nCurrentCount, fAvrGain and the ids keep
 * their previous values, so a reused struct does not restart its count unless those fields are
 * reset.
 */
namespace Common
{
    public struct TriSpectralModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;
        public DataSourceBasicAtrribute outputSignal3;

        public int nAverageType;
        public int nAverageNum;
        public int nCurrentCount;       //!Current Module Processed Block
        public float fAvrGain;			//!Average Gain = ref/nAverageNum
        public int nGxxHisSignalID;		//!Gxx History Id
        public int nGyyHisSignalID;		//!Gyy History Id
        public int nGxyHisSignalID;		//!Gxy History Id
        /// <summary>
        /// Cache ids exist only for Gxx and Gyy; there is no matching cache id field for Gxy.
        /// </summary>
        public int nGxxBufID;			//!Gxx Cache Id
        public int nGyyBufID;			//!Gyy Cache Id
        public int nWindowType;
        public int nReserved1;
        public int nReserved2;
        public int nCPS;                    //!每响应计算的计算次数

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            outputSignal3 = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            outputSignal3.Initialize();
        }

    };
}
