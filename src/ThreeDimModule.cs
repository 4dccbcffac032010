/*
 * Holds a step built around an input, a trace and a ThreeDimSignal descriptor. It also keeps
 * Z-axis reference, range, block size, index, step and start settings, averaging settings and
 * reserved slots. Initialize creates and initializes only InputSignal and TraceSignal, so
 * ThreeDimSignal keeps whatever value it already had.
 */
using System;

namespace Common
{
    public struct ThreeDimModule
    {
        public DataSourceBasicAtrribute InputSignal;
        public DataSourceBasicAtrribute TraceSignal;
        public DataSourceBasicAtrribute ThreeDimSignal;

        public int nHisID; // Save Temp History Z axis Buffer

        public int nZAxisRefType;

        public int nZAxisRangeType;

        public int nZAxisRefSignalID;

        public int nZAxisBlockSize;

        /// <summary>
        /// nZAxisFrameIndex and nZAxisAbsoluteIndex are separate counters with no defaults; both
        /// start at zero on a fresh struct.
        /// </summary>
        public int nZAxisFrameIndex;
        public int nZAxisAbsoluteIndex;
        public float fZAxisDelta;
        /// <summary>
        /// dZAxisStartValue is a double while fZAxisDelta is a float, so the start value is stored
        /// with more precision than the step.
        /// </summary>
        public double dZAxisStartValue;
        public int nAverageNum;
        public int nAverageType;
        //Z Axis Delta in RPM, only for RPM mode
        public float fZAxisDeltaRPM;
        public int nReserved1;    
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;

        public float fReserved0;    //[1]API Select,  0:PPO 1:Steiner 2:Interrupted 3:KIS
        public float fReserved1;    //[2]fWindowWidth
        public float fReserved2;    //[3]nOverlapRatio, for SPL Burst
        public float fReserved3;
        public float fReserved4;
        public float fReserved5;
        public float fReserved6;
        public int nZAxisTimeRange; //[4]0: Common; 1: Extended

        public void Initialize()
        {
            InputSignal = new DataSourceBasicAtrribute();

            TraceSignal = new DataSourceBasicAtrribute();


            InputSignal.Initialize();

            TraceSignal.Initialize();
        }
    };
   
}
