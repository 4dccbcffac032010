/*
 * Holds input, output and display signal descriptors together with update, sequence, sample-rate,
 * range and restart bookkeeping. These are the fields ScrollModule keeps, without nTypeDisplay and
 * nReserved. Initialize prepares the three descriptors only, and leaves nCurIndex, bRestart and
 * the counters as they were.
 */
namespace Common
{
    public struct TimeBaseModule
    {
        public DataSourceBasicAtrribute	inputSignal;
        public DataSourceBasicAtrribute	outputSignal;
        public DataSourceBasicAtrribute	displaySignal;


        //TimeDomain All Attribtues are below...
        public int	nUpdatePoints;      //Update的点数
        public int	nSequence;          //下一轮开始的nCurrentSequence
        public int   nCalculateLength;   //总共需要计算的个数(长度)

        public float	fReferenceSamplerate; //ABS(fStartTime - fEndTime)/(nCalculateLength..同上)
        public float   fMin;                //Min 值
        public float   fMax;                //Max 值

        public int   nCurIndex;
        public int   bRestart;


        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            displaySignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
            displaySignal.Initialize();
        }

    }
}
