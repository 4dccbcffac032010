/*
 * Describes a step that maps three input signals to two outputs, with the same YFactor, PFactor
 * and Reserved1 layout as RectSGShearModule and RectSGStressModule. Initialize creates and
 * initializes all five descriptors, then resets the two factors.
 */
using System;

namespace Common
{
    [Serializable]
    public struct RectSGStrainModule
    {
        public DataSourceBasicAtrribute inputSignal1;    // input  Texx    
        public DataSourceBasicAtrribute inputSignal2;    // input  Tyy
        public DataSourceBasicAtrribute inputSignal3;    // input  Teyy
        public DataSourceBasicAtrribute outputSignal1;    // output Exx
        public DataSourceBasicAtrribute outputSignal2;    // output Eyy

        public float YFactor;
        public float PFactor;
        /// <summary>
        /// Initialize never sets Reserved1, so it is zero only on a freshly created struct.
        /// </summary>
        public int Reserved1;

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            inputSignal3 = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();
            inputSignal3.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();

            YFactor = 1.0f;
            PFactor = 0f;
        }
    };
}
