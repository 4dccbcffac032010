namespace Common
{
    /// <summary>
    /// Attribute values are grouped by hundreds per task kind: common attributes are 0 to 2,
    /// download attributes are 101 to 113, recording control attributes are 201 and 202, and method
    /// evaluation attributes are 301. None is 0, so a default value means unspecified.
    /// </summary>
    public enum PendingTaskAttrType
    {
        #region 公共属性的类型

        /// <summary>
        /// 未指定
        /// </summary>
        None = 0,
        /// <summary>
        /// 计划时间
        /// </summary>
        PlanDateTime = 1,
        /// <summary>
        /// 关联系统
        /// </summary>
        RelatedSystems = 2,

        #endregion

        #region 下载数据的属性

        /// <summary>
        /// 下载的数据文件(序列化的有List<string>的Recording的RemotePath形式)
        /// </summary>
        DownloadDataFile = 101,
        /// <summary>
        /// 文件类型
        /// </summary>
        DownloadDataFileType = 102,
        /// <summary>
        /// 文件时间范围
        /// </summary>
        DownloadDataFileRange = 103,
        /// <summary>
        /// 文件开始时间
        /// </summary>
        DownloadDataFileStartDateTime = 104,
        /// <summary>
        /// 文件结束时间
        /// </summary>
        DownloadDataFileEndDateTime = 105,
        /// <summary>
        /// 下载log文件(序列化的有List<string>的Recording的RemotePath形式)
        /// </summary>
        DownloadLogFile = 106,
        /// <summary>
        /// 下载log文件时间范围
        /// </summary>
        DownloadLogFileRange = 107,

        /// <summary>
        /// Log文件开始时间
        /// </summary>
        DownloadLogFileStartDateTime = 108,
        /// <summary>
        /// Log文件结束时间
        /// </summary>
        DownloadLogFileEndDateTime = 109,
        /// <summary>
        /// 是否每天重复此任务
        /// </summary>
        RepeatTaskEveryDay = 110,
        /// <summary>
        /// 下载完后自动删除下载过数据文件
        /// </summary>
        AutoDeleteDownloadedFile = 111,
        /// <summary>
        /// 下载完后自动删除远程的所有数据文件
        /// </summary>
        AutoDeleteAllFile = 112,
        /// <summary>
        /// 本地存储路径
        /// </summary>
        DownloadDataFilePath = 113,

        #endregion

        #region 控制录音的属性

        /// <summary>
        /// 使用计划停止或者定时停止
        /// </summary>
        StartCMWithStopType = 201,
        /// <summary>
        /// 自动停止时间
        /// </summary>
        StartCMAutoStopTime = 202,

        #endregion

        #region 执行方法评估的属性

        /// <summary>
        /// 方法评估的Guid列表
        /// </summary>
        EntryGuidList = 301,

        #endregion
    }
}
