/*
 * Describes a step with two inputs and four outputs that uses the same YFactor, PFactor and
 * Reserved1 layout as the three-input strain-gauge modules. Initialize creates the six
 * descriptors, initializes each one, then sets YFactor to 1.0 and PFactor to 0.
 */
using System;

namespace Common
{
    [Serializable]
    public struct RectTwoRosetteSGModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;
        public DataSourceBasicAtrribute outputSignal3;
        public DataSourceBasicAtrribute outputSignal4;

        /// <summary>
        /// These two factors are the only scalars Initialize resets; Reserved1 is never touched.
        /// </summary>
        public float YFactor;
        public float PFactor;
        public int Reserved1;

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();

            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            outputSignal3 = new DataSourceBasicAtrribute();
            outputSignal4 = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();

            outputSignal1.Initialize();
            outputSignal2.Initialize();
            outputSignal3.Initialize();
            outputSignal4.Initialize();
            YFactor = 1.0f;
            PFactor = 0f;
        }
    };
}
