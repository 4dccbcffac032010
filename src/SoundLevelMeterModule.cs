/*
 * Carries the parameters and running counters of a sound level meter step. These are five signal
 * descriptors, frequency and time weighting settings, trigger settings, histogram bounds, counter
 * periods with their current counts, and int fields named as buffers, lengths and offsets.
 * Initialize creates and initializes the input, output, time-weighted level, time-average level
 * and histogram descriptors and nothing else. The reference level, the weightings and every
 * counter keep their previous values, which are zero on a fresh struct.
 */
namespace Common
{
    public struct SoundLevelMeterModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute timeWeightedSoundLevel;
        public DataSourceBasicAtrribute timeAverageSoundLevel;
        public DataSourceBasicAtrribute histogram;
        /// <summary>
        /// dDotCount is the only double field, and Initialize does not reset it.
        /// </summary>
        public double dDotCount;

        public int nFreWeightingType;        //频率计权类型
        public float fTimeWeighting;           //time weight in second
        public float fTimeInterval;            //time interval in second
        public float fTimeTraceDeltaT;      //delta time for tracing
        public int nMesureTime;
        /// <summary>
        /// dBReference gets no default, so a fresh struct holds 0 here until it is assigned.
        /// </summary>
        public float dBReference;
        public int nAssistantSignalID;
        public int nAssistantSignalID1;
        public int nAssistantSignalID2;
        /// <summary>
        /// fMinValue, fMaxValue and nBinNumber get no defaults here; on a fresh struct all three
        /// are zero.
        /// </summary>
        public float fMinValue;
        public float fMaxValue;
        public int nBinNumber;                // bin number for histogram
        public int nSLMTraceType;
        ///!工作状态
        public int nTriggerStatusIndex;
        public int nTriggerFlag;
        public int nTriggerType;
        public int nTriggerMode;
        public float fTriggerTimeDelay;
        public int nTriggerArmType;
        public int nCompareType;
        public float fLow;
        public float fHigh;
        public int nTriggerSourceID;
        public int nAnalysisPeriod;

        public int nHoldMode;                //bhold
        /// <summary>
        /// Each ...Num field in this block pairs with an nCur... field of the same stem, the first
        /// holding a period and the second a running count. Initialize resets neither.
        /// </summary>
        public int nTraceDeltaCountNum;        //trace time counter period
        public int nCurTraceDeltaCount;
        public int nTimeWeightedAverageResetNum;            //Averaging Reset Number
        public int nCurTimeWeightedAvrNum;
        public int nTimeIntervalAverageResetNum;
        public int nCurIntervalAvrNum;
        public int nMesureTimeCountNum;        //measure time counter period
        public int nCurMesureTimeCount;
        public int nReserved6;
        public int nReserved7;
        /////!输出窗口内部使用参数存储
        public int pCWeightingDelay;
        public int nCWeightingIIRSOStageNum;
        public int pACo;
        public int nTotalCoBufLen;
        public int pDelay;
        public int nIIRSOStageNum;
        public int nIntervalTraceCountNum;        //inverval trace time counter period
        public int nCurIntervalTraceCount;

        public int pCWeightingACoInram;
        public int pACoInram;
        public int pHistogramBuf;

        public int pAnalysisBuf;
        public int nAnalysisBufLen;
        public int nCurrentACoOffset;
        public int nCurrentCweightingACoOffset;
        public int pMovingLinearAverManager;    //用于moving linear average

        /// <summary>
        /// This is the same period-and-count pairing for the trigger time delay; it is also left
        /// untouched by Initialize.
        /// </summary>
        public int nTriggerTimeDelayCountNum;        //trigger time delay counter period
        public int nCurTriggerTimeDelayCount;
        public int nReserved8;
        public int nReserved9;
        public int nReserved10;
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            timeWeightedSoundLevel = new DataSourceBasicAtrribute();
            timeAverageSoundLevel = new DataSourceBasicAtrribute();
            histogram = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
            timeWeightedSoundLevel.Initialize();
            timeAverageSoundLevel.Initialize();
            histogram.Initialize();
        }

    }
}
