using System;
using System.Linq;

namespace Common
{
    /// <summary>
    /// FIR filter stage; the history signal carries the tail of the last block into the next one.
    /// </summary>
    [Serializable]
    public struct FirFilterModule
    {
        public DataSourceBasicAtrribute inputSignal;   // this is the basic information of input signal;
        public DataSourceBasicAtrribute outputSignal;  // this is the basic information of output signal;
        public DataSourceBasicAtrribute historySignal;
        public int FilterType;
        public int WinType;
        public float Ratio1;
        public float Ratio2;
        /// <summary>
        /// FilterLength is not set by Initialize and stays at 0 until the caller sets it.
        /// </summary>
        public int FilterLength;
        public int Count;
        public float CutOffFrq1;
        public float CutOffFrq2;

        public void Initialize()
        {
            inputSignal = default(DataSourceBasicAtrribute);
            outputSignal = default(DataSourceBasicAtrribute);
            historySignal = default(DataSourceBasicAtrribute);
            inputSignal.Initialize();
            outputSignal.Initialize();
            historySignal.Initialize();// save the history samples from the last block

            // Defaults are filter type 2, window type 0, and a sample count of 0.
            FilterType = 2;
            WinType = 0;
            Count = 0;
        }
    }//struct FirFilterModule
}
