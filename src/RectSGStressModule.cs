/*
 * Describes a step that maps three input signals to three outputs. Initialize creates all six
 * descriptors and then initializes them, inputs before outputs. It then resets YFactor to 1.0 and
 * PFactor to 0, while Reserved1 keeps whatever value it held.
 */
using System;

namespace Common
{
    /// <summary>
    /// Marks the struct for .NET attribute-based serialization, as in the shear and strain modules.
    /// </summary>
    [Serializable]
    public struct RectSGStressModule
    {
        public DataSourceBasicAtrribute inputSignal1;    // input  Texx    
        public DataSourceBasicAtrribute inputSignal2;    // input  Tyy
        public DataSourceBasicAtrribute inputSignal3;    // input  Teyy
        public DataSourceBasicAtrribute outputSignal1;    // output Sxx
        public DataSourceBasicAtrribute outputSignal2;    // output Syy
        public DataSourceBasicAtrribute outputSignal3;    // output Sxy

        public float YFactor;
        public float PFactor;
        public int Reserved1;

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            inputSignal3 = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            outputSignal3 = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();
            inputSignal3.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            outputSignal3.Initialize();

            YFactor = 1.0f;
            PFactor = 0f;
        }
    };
}
