/*
 * Describes a step that maps three input signals to one output and carries two float factors.
 * Initialize creates and initializes all four descriptors, then sets YFactor to 1.0 and PFactor to
 * 0. Reserved1 is left as it was.
 */
using System;

namespace Common
{
    /// <summary>
    /// Marks the struct for .NET attribute-based serialization.
    /// </summary>
    [Serializable]
    public struct RectSGShearModule
    {
        public DataSourceBasicAtrribute inputSignal1;    // input  Texx    
        public DataSourceBasicAtrribute inputSignal2;    // input  Tyy
        public DataSourceBasicAtrribute inputSignal3;    // input  Teyy
        public DataSourceBasicAtrribute outputSignal;    // output Sxy

        public float YFactor;
        public float PFactor;
        public int Reserved1;

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            inputSignal3 = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();
            inputSignal3.Initialize();
            outputSignal.Initialize();

            YFactor = 1.0f;
            PFactor = 0f;
        }
    };
}
