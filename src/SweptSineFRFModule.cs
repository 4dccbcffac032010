/*
 * Bundles two inputs, two outputs and a history signal with four reserved integers. It has the
 * same shape as SweptSineDecModule without the third input. Its Initialize likewise creates and
 * initializes each descriptor and leaves the reserved integers alone.
 */
namespace Common
{
    public struct SweptSineFRFModule
    {
        public DataSourceBasicAtrribute	inputSignal1;
        public DataSourceBasicAtrribute	inputSignal2;
        public DataSourceBasicAtrribute	outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;
        public DataSourceBasicAtrribute historySignal;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;

        public void Initialize()
        {
            inputSignal1 = new DataSourceBasicAtrribute();
            inputSignal2 = new DataSourceBasicAtrribute();
            outputSignal1 = new DataSourceBasicAtrribute();
            outputSignal2 = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();

            inputSignal1.Initialize();
            inputSignal2.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
            historySignal.Initialize();
        }

    };
}
