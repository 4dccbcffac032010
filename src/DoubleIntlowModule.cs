namespace Common
{
    /// <summary>
    /// Double integration stage whose running state is held in the fHistory floats and not in
    /// history signals.
    /// </summary>
    public struct DoubleIntlowModule
    {
        public DataSourceBasicAtrribute inputSignal;        // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;       // this is the basic information of output signal;

        public float fCutOffFrequency;
        public float pole;
        public int nCurrentCount;
        public float fHistoryDif;
        public float fHistoryInt1;
        public float fHistoryInt2;
        public float fHistoryInt3;
        public float reserved1;
        public float reserved2;
        public float reserved3;
        public float reserved4;
        public float reserved5;

        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();

            // set the magic words
            reserved1 = 1f;
            reserved2 = 2f;
            reserved3 = 3f;
            reserved4 = 4f;
            reserved5 = 5f;
        }


    };//struct DoubleIntlowModule;
}
