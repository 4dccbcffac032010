using System;
using System.Security.Policy;

namespace Common.Spider
{
    /// <summary>
    /// 故障捕获记录配置
    /// </summary>
    [Serializable]
    public struct RecordOptions : ILoggable
    {
        /// <summary>
        /// 事件编号
        /// </summary>
        public int EventId;
        /// <summary>
        /// 停止事件编号
        /// </summary>
        public int StopEventId;
        /// <summary>
        /// 事件输入通道
        /// </summary>
        public int DIOId;
        /// <summary>
        /// 事件停止通道
        /// </summary>
        public int DIOStopId;

        /// <summary>
        /// 触发条件 
        /// </summary>
        public int Condition;
        /// <summary>
        /// 持续时间 默认60秒
        /// </summary>
        public int Duration;
        /// <summary>
        /// 记录缓存间隔时间 ()
        /// </summary>
        public int RepeatInterval;
        /// <summary>
        /// 记录缓存总数量 100
        /// </summary>
        public int RepeatCount;
        /// <summary>
        /// 重复模式
        /// </summary>
        public int RepeatType;
        /// <summary>
        /// 定时捕获时间
        /// </summary>
        public DateTime ScheduleTime;
        /// <summary>
        /// 删除最老记录
        /// </summary>
        public int DeleteOldestRecord;
        /// <summary>
        /// 内部处理
        /// </summary>
        public int TimeStampRecord;
        /// <summary>
        /// 缓存区总时间（300s）
        /// </summary>
        public int RecordSize;
        /// <summary>
        /// 单次持续时间总时间（60s） selected
        /// </summary>
        public int RecordSecs;

        /// <summary>
        /// 最高转速
        /// </summary>
        public int HighRPM;
        /// <summary>
        /// 最低转速
        /// </summary>
        public int LowRPM;

        /// <summary>
        /// 循环缓存模式
        /// </summary>
        public int CircularType;

        /// <summary>
        /// 记录持续时间延长(s)
        /// </summary>
        public int ExtendRecordDuration;

        /// <summary>
        /// The default struct has all fields at 0, so call Init to get usable defaults. -1 for both
        /// DIO ids means no DIO channel is used. EventId, StopEventId, Condition and RepeatType are
        /// not set here.
        /// </summary>
        public void Init()
        {
            DIOStopId = -1;
            DIOId = -1;
            Duration = 60;
            RepeatInterval = 600;
            RepeatCount = 100;
            DeleteOldestRecord = 0;
            TimeStampRecord = 0;
            RecordSize = 600;
            var now = DateTime.Now;
            // The scheduled capture defaults to noon today in local time.
            ScheduleTime = new DateTime( now.Year, now.Month, now.Day, 12, 0, 0 );

            HighRPM = 0;
            LowRPM = 0;
            CircularType = 0;
            // A 60 s record inside a 600 s buffer.
            RecordSecs = 60;

            ExtendRecordDuration = 0;
        }
    }
}
