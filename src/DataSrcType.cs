namespace Common
{
    /// <summary>
    /// DDC 数据类型
    /// </summary>
    public enum DataSrcType
    {
        /// <summary>
        /// 未知.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 数据源类型 0x01.
        /// </summary>
        native_input,
        /// <summary>
        /// 数据源类型 0x02.
        /// </summary>
        analysis_input,
        /// <summary>
        /// 数据源类型 0x03.
        /// </summary>
        analysis_output
    }
}
