/*
 * Inputs for creating a new test from an existing one: the source test, target system, name,
 * directory, channel table option and library.
 */
namespace Common.Spider
{
    public struct CreateTestSettings
    {
        public object originalTest;
        public object newSystem;
        public string newTestName;
        public string newTestDir;
        public bool createFileWhenRun;
        public int MIMOAxisCount;//当失败时，继承原始试验的数据，需要此参数
        public ChannelTableOption chaTblOption;
        public object chaTblLibrary;
    }
}
