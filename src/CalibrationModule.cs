namespace Common
{
    /// <summary>
    /// Calibration stage; fCalibGain and fCalibOffset are stored as given, and Initialize does not
    /// change them.
    /// </summary>
    public struct CalibrationModule
    {
        public DataSourceBasicAtrribute inputSignal;   // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;  // this is the basic information of output signal;
        public float fCalibGain;        // this is the calibration gain
       public float fCalibOffset;        // this is the calibration offset

        /// <summary>
        /// Leaves the gain at 0, so a caller that never sets fCalibGain gets a zero gain and not
        /// unity.
        /// </summary>
        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();   // this is the basic information of input signal;
            outputSignal.Initialize(); //this is the basic information of output signal;

        }


    }//struct CalibrationModule
}
