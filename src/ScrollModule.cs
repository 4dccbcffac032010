/*
 * Holds a scrolling step's input and output descriptors together with its update, range, sequence
 * and sample-rate bookkeeping. Initialize prepares only the two descriptors. nCurIndex, the int
 * flag bRestart and the other counters are left as they were.
 */
namespace Common
{
    public struct ScrollModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        //TimeDomain All Attribtues are below...
        public int nUpdatePoints;      //Update的点数
        public int nTypeDisplay;       //典型的显示
        public float fMin;                //Min 值
        public float fMax;                //Max 值
        public int nSequence;          //下一轮开始的nCurrentSequence
        public int nCalculateLength;           //总共需要计算的个数(长度)
        public float fReferenceSamplerate; //ABS(fStartTime - fEndTime)/(nCalculateLength..同上)
        /// <summary>
        /// nCurIndex and bRestart have no defaults here and start at zero on a fresh struct.
        /// </summary>
        public int nCurIndex;
        public int bRestart;
        public int nReserved;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    };
}
