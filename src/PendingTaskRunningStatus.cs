namespace Common
{
    /// <summary>
    /// None is 0, so a default value means the task is not active. Executing, Completed, Failed and
    /// Canceled are 1 to 4.
    /// </summary>
    public enum PendingTaskRunningStatus
    {
        /// <summary>
        /// 未激活
        /// </summary>
        None = 0,
        /// <summary>
        /// 激活并且正在执行
        /// </summary>
        Executing = 1,
        /// <summary>
        /// 任务已完成
        /// </summary>
        Completed = 2,
        /// <summary>
        /// 任务执行失败
        /// </summary>
        Failed = 3,
        /// <summary>
        /// 任务取消
        /// </summary>
        Canceled = 4,
    }
}
