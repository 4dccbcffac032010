namespace Common.Spider
{
    /// <summary>
    /// notice! only save first 8 element.
    /// </summary>
    public enum ReportFieldType
    {
        /// <summary>
        /// UserDefine sits far above the built-in values so that built-in fields can be added below
        /// it.
        /// </summary>
        UUTName = 0,
        SerialNumber = 1,
        ControlRMS = 2,
        ElapsedTime = 3,
        UserDefine = 10000
    }
}
