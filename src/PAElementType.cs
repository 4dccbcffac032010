namespace Common
{
    /// <summary>
    /// Unknown is 0, so a default value is treated as unknown. The rest are numbered by declaration
    /// order, so reordering them renumbers them.
    /// </summary>
    public enum PAElementType
    {
        Unknown = 0,
        /// <summary>
        /// Test info
        /// </summary>
        Test,
        /// <summary>
        /// Test Config
        /// </summary>
        TestConfig,
        /// <summary>
        /// Test report field
        /// </summary>
        TestReportField,

        /// <summary>
        /// Test ViewLayOut
        /// </summary>
        TestViewLayOut,

        /// <summary>
        /// Module をオペレートするのは
        /// </summary>
        ModuleCSA,

        /// <summary>
        /// Result value for Detail System
        /// </summary>
        RunResult,

        /// <summary>
        /// Save Data File Value For Detail System
        /// </summary>
        RecordingFile,

        /// <summary>
        /// Global Parameter
        /// </summary>
        GlobalParameter,
        /// <summary>
        /// These four continue the sequence after GlobalParameter, taking values 9 to 12.
        /// </summary>
        CSASignalType,
        LiveSignal,
        SignalSpectrum,
        SignalWaveform
    }
}
