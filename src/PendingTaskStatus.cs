namespace Common
{
    /// <summary>
    /// None is 0 and is separate from Non_Activated, which is 1. A default value therefore does not
    /// mean inactive.
    /// </summary>
    public enum PendingTaskStatus
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = 0,
        /// <summary>
        /// 非激活状态
        /// </summary>
        Non_Activated = 1,
        /// <summary>
        /// 等待执行状态
        /// </summary>
        Pending = 2,
    }
}
