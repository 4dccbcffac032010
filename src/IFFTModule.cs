namespace Common
{
    /// <summary>
    /// Inverse FFT stage; Type and HistoryID are set by the caller and the reserved ints fill out
    /// the block.
    /// </summary>
    public struct IFFTModule
    {
        public DataSourceBasicAtrribute inputSignal;                                   // this is the basic information of input signal;
      public DataSourceBasicAtrribute outputSignal;     // this is the basic information of output signal;

     public int Type;
     public int HistoryID;
     public int Reserved1;
    public int Reserved2;
    public int Reserved3;
    public int Reserved4;
    public int Reserved5;
    public int Reserved6;
    public int Reserved7;
    public int Reserved8;
    public int Reserved9;
    public int Reserved10;

        /// <summary>
        /// Initialize leaves Type and HistoryID at 0.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize();   // this is the basic information of output signal;

        }
    }
}
