/*
 * Holds an SRS step: one input, three outputs and a history descriptor, plus averaging and octave
 * settings, a frequency band, a reference frequency and a damping ratio. Initialize creates and
 * initializes the five descriptors and sets nLogAnalysis to 1. Every other number keeps its
 * previous value, so on a fresh struct the band limits and the damping ratio read as zero until
 * they are assigned.
 */
namespace Common
{
    public struct SRSModule
    {
        public DataSourceBasicAtrribute	inputSignal;
        public DataSourceBasicAtrribute	outputSignal1;
        public DataSourceBasicAtrribute	outputSignal2;
        public DataSourceBasicAtrribute outputSignal3;
        public DataSourceBasicAtrribute	historySignal;
        public int							nAverageType;
        public int							nAverageNumber;
        public int							nOctaveType;

        public int							nLogAnalysis;
        public float						fLowFreq;
        public float						fHighFreq;
        public float						fReferenceFreq;
        public float						fDampingRatio;
        /// <summary>
        /// The stage, band, filter length and output size fields are only stored here; nothing in
        /// this struct computes them from the frequency settings.
        /// </summary>
        public int							nOctaveStageNum;
        public int						    nOctaveBandNum;
        public int						    nDecimFilterLen;
        public int						    nOutputSize;

        public float					    fActualLow;
        public float						fRatio;
        public int 	                        nReserved9;
        public int 	                        nReserved10;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            outputSignal3 = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();
            nLogAnalysis = 1; //默认正常分析
            inputSignal.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            outputSignal3.Initialize();
            historySignal.Initialize();
        }

    };
}
