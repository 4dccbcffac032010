/*
 * Holds the state of one RMS step: an input and an output signal descriptor, block and overlap
 * counters, an average time and several float accumulators. Initialize builds and initializes both
 * descriptors and nothing else. Every counter and sum keeps its previous value, so a reused struct
 * carries its old totals unless they are zeroed separately.
 */
namespace Common
{
    public struct RMSModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public int nTypeStage;                  //存储中间结果Sum
        public int nCurCalculateLength;			//目前计算的点数
        public int nCurOverLapPoints;		    //current overlap points
        public int nTotalCalculateLength;		//总共计算的长度
        public int nTotalOverlapPoints;		    //total overlap points
        public int nCurrentCount;				//哪块的处理
        public int nTotalNum;					//总共块数
        public int nOverlapRatio;               // OverlapRatio
        public float fAverageTime;                // 平均时间
        public float fHistoryOverlapSum;                  
        public float fHistoryTotalSum;                  
        public float fHistorySubSum;

        /// <summary>
        /// fBlockSum1 to fBlockSum4 get no value from Initialize and are zero only on a freshly
        /// created struct.
        /// </summary>
        public float fBlockSum1;
        public float fBlockSum2;
        public float fBlockSum3;
        public float fBlockSum4;
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    };
}
