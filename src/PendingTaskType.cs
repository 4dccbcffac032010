namespace Common
{
    /// <summary>
    /// None is 0, so a default value means no task type is set. The task types are 1 to 9.
    /// </summary>
    public enum PendingTaskType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = 0,
        /// <summary>
        /// 下载数据
        /// </summary>
        DownloadData=1,
        /// <summary>
        /// 控制录音启动
        /// </summary>
        StartCMBySpiderSys = 2,
        /// <summary>
        /// 控制录音暂停
        /// </summary>
        PauseCMBySpiderSys = 3,
        /// <summary>
        /// 控制录音恢复
        /// </summary>
        ResumeCMBySpiderSys = 4,
        /// <summary>
        /// 控制录音终止
        /// </summary>
        StopCMBySpiderSys = 5,
        /// <summary>
        /// 执行方法评估
        /// </summary>
        ExcuteMEBySpiderSys = 6,
        /// <summary>
        /// UploadME
        /// </summary>
        UploadMEToWSSys = 7,
        /// <summary>
        /// UpdateConfiguration
        /// </summary>
        UpdateConfiguration = 8,
        /// <summary>
        /// 更新固件
        /// </summary>
        UpdateSystemFirmware=9,
    }
}
