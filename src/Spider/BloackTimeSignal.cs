namespace Common.Spider
{
    /// <summary>
    /// 倒数的定义
    /// </summary>
    public enum BloackTimeSignal
    {
        /// <summary>
        /// The only member is 0, so any default value equals Reset0ForCapture.
        /// </summary>
        Reset0ForCapture=0
    }
}
