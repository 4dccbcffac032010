/*
 * Carries the parameters of a swept-sine control step. It holds two inputs, two outputs and a
 * history descriptor, plus the sweep range, rate, direction and loop count, amplitude settings and
 * THD options. Initialize creates and initializes the five descriptors only. Every sweep setting,
 * including fLowFrequency, fHighFrequency and fSweepRate, keeps its previous value and is zero on
 * a fresh struct.
 */
namespace Common
{
    public struct SweptSineControlModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;
        public DataSourceBasicAtrribute historySignal;
        public int nSpectrumResolution;		//spec resolution
        public int nAverageType;		//!! average mode
        public int nAverageNumber;		//!! average N
        public int nSweepMode;			//!!SS ctl dependent
        public float fSweepRate;			// unit oct/min
        public int nSweepDirection;		//ascent or descent
        public int nSweepLoops;			//N 
        public float fInitialAmplitude;
        public float fAmplitude;
        public float fLowFrequency;
        public float fHighFrequency;
        /// <summary>
        /// fCurFrequency is plain storage; nothing in this struct moves it between fLowFrequency
        /// and fHighFrequency.
        /// </summary>
        public float fCurFrequency;
        public int nTHDMode;			//fix or track
        public int nTHDChannel;			//selected channel
        public float fBandWidth;			//10hz
        public float fDelayTime;			//1s
        public int nTHDLevel;			//global--person
        public int nProfile;
        public float fRampRate;
        /// <summary>
        /// fSweepLoop is a float that sits beside the int nSweepLoops, so the two are stored
        /// separately and can differ. Initialize sets neither.
        /// </summary>
        public float fSweepLoop;     //仅用于计算数据结果展示
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;
        public int nReserved10;
        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();


            inputSignal1.Initialize();
            inputSignal2.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            historySignal.Initialize();
        }
    }
}
