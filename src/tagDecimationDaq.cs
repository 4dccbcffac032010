/*
 * Decimation state: downsample multiple, stage counts, sample rate Fs, filter and circular buffer
 * positions held as ints with their lengths, update counters and flags, and an update time record.
 */
namespace Common
{
    public struct tagDecimationDaq
    {
        public int nDownSampleMultiple;
        public int nTotalStageNum;
        public float Fs;
        public int pFilterCo;
        public int nFilterLen;
        public int nStreamLen;
        public int nRefStageNum;
        public int nBlockIndex;
        public int pCircularBuf;
        public int pCurPos;
        public int nCirularBufLen;
        public int nValideLen;
        public bool bUpdated;
        public int nUpdateNumForDeci;
        public int nCurUpdateCountTrace;
        public bool bOutReady;
        public double dpUpdateTimeRec;
    }
}
