namespace Common
{
    /// <summary>
    /// Signal generator and comparison setup with three test cases, each made of type, reserved,
    /// min, max, start index and stop index.
    /// </summary>
    public struct CompareModule
    {
        public DataSourceBasicAtrribute inputSignal;    // this is the basic information of input signal;

        public int nDeviceSampleRate;              // the sample rate of device,Hz
        public int nOutputWaveType;                     // the ouput signal form: sine,square or ramp
        public float fFreq;                             // the frequece of ouput signal
        public float fAmplitude;                        // the amplitude of ouput signal

        /// <summary>
        /// The documented types are 0 to 2; Initialize still writes 3 into the first case.
        /// </summary>
        public int nCompareType1;                           // the compare type of test case 1(0:point compare;1:range compare;2:RMS compare)
        public int nReserved1;
        public float fMin1;                                  // the min value of test case 1
        public float fMax1;                                 // the max value of test case 1
        public int nStartPointIndex1;                       // the start index of compare of test case 1
        public int nStopPointIndex1;                        // the stop index of compare of test case 1

        public int nCompareType2;
        public int nReserved2;
        public float fMin2;
        public float fMax2;
        public int nStartPointIndex2;
        public int nStopPointIndex2;

        public int nCompareType3;
        public int nReserved3;
        public float fMin3;
        public float fMax3;
        public int nStartPointIndex3;
        public int nStopPointIndex3;

        /// <summary>
        /// Sets different default compare types for the three cases: 3, then 1, then 2.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;

            nCompareType1 = 3;
            nCompareType2 = 1;
            nCompareType3 = 2;
        }


    }//struct CompareModule
}
