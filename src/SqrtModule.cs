/*
 * Pairs one input and one output signal descriptor with no settings of its own. Initialize creates
 * both descriptors and then initializes each.
 */
namespace Common
{
    public struct SqrtModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }

    };
}
