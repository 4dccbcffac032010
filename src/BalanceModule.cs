namespace Common
{
    /// <summary>
    /// Balancing stage with two inputs, a result and a history signal; the reserved ints pad the
    /// block and keep later fields at fixed offsets.
    /// </summary>
    public struct BalanceModule
    {
        public DataSourceBasicAtrribute inputSignal;                                   // this is the basic information of input signal;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute balanceResult;                                 // this is the basic information of output signal;
        public DataSourceBasicAtrribute historySignal;
        /// <summary>
        /// The comment lists four plane cases, 0 to 3; other values have no meaning given here.
        /// </summary>
        public int nPlaneNumber;                                        // 0 for bacward, 1 for forward, 2(1+1) for 1+1, 3 for 2+0;
        public int nAverageType;                                       // 0 null, 1 linear average, 2 exponential average, 3 MaxHold
        public int nAverageNumber;                                      // average number
        public int nWeightUnit;                                         // unit to show; 0 gram, 1 inch, 2 ounce, 3 lb
        public int nLengthUnit;                                         // length unit to show; 0 cm, 1 inch, 2 mm
        public int nMovement;                                           // it is 0 for stop, 1 for increase, 2 for decrease
        public int nDetectionType;                                      // it is 0 for phase, 1 for amplitude, 2 for VSR
        public int nVibrationDisplayType;                               // it is 0 for ampliutde, 1 for velocity, 2 for acceleration
        public int nVibrationChannel;
        public int nHFFilter;
        public int nCurrentCount;                                       // it stores the current count of the block;
        /// <summary>
        /// Despite the f prefix this field is an int, so it occupies four bytes as an integer and
        /// is not a float gain like the other modules.
        /// </summary>
        public int fAvrGain;                                            // it the average gain
        /// <summary>
        /// The reserved fields from nReserved2 to nReserved14 hold no data here but still occupy
        /// space in the layout, so removing or reordering them moves every following field.
        /// </summary>
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;
        public int nReserved10;
        public int nReserved11;
        public int nReserved12;
        public int nReserved13;
        public int nReserved14;

        /// <summary>
        /// Each descriptor is reset to default first and then initialized, so no value from an
        /// earlier use survives.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            inputSignal2 = default(DataSourceBasicAtrribute);
            balanceResult = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            inputSignal2.Initialize();   // this is the basic information of input signal;
            balanceResult.Initialize();   // this is the basic information of output signal;
            historySignal.Initialize();
        }
    }
}
