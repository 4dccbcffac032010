/*
 * Holds the descriptors for three input signals and two output signals. Initialize gives each one
 * block size 1024, id -1 and fresh axis columns.
 */
namespace Common
{
    public struct FRFModule
    {
        // 输入
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;

        // 输出
        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;

        public void Initialize()
        {
            // Each descriptor is first reset to default so that fields Initialize leaves alone,
            // such as the flags and nCurrentSize, start at zero.
            inputSignal1 = default(DataSourceBasicAtrribute);
            inputSignal2 = default(DataSourceBasicAtrribute);
            inputSignal3 = default(DataSourceBasicAtrribute);
            outputSignal1 = default(DataSourceBasicAtrribute);
            outputSignal2 = default(DataSourceBasicAtrribute);
            inputSignal1.Initialize();
            inputSignal2.Initialize();
            inputSignal3.Initialize();
            outputSignal1.Initialize();
            outputSignal2.Initialize();
        }
    }
}
