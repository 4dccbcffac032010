/*
 * Holds a text note tied to a time, stored as a seconds offset. Markers that come back from
 * deserialization without Seconds are flagged as legacy.
 */
using System;
using System.Runtime.Serialization;

namespace Common
{
    [Serializable]
    public class RecordMarker
    {
        /// <summary>
        /// Marked NonSerialized, so it is recomputed on every load; markers built by the
        /// constructor always have Seconds and stay non-legacy.
        /// </summary>
        [NonSerialized]
        bool isLegacy;

        /// <summary>
        /// 标注的本地时间。因在数据采集时进行了数据克隆导致注释时间偏差达 2 倍间隔时间，从 7.5.0 开始更换为时间偏移方式
        /// </summary>
        [Obsolete]
        public DateTime Time { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// CoCo80X 标注的时间偏移，1970年1月1日凌晨为 0
        /// </summary>
        public double? Seconds { get; set; }
        /// <summary>
        /// 是否是过时的
        /// </summary>
        public bool IsLegacy { get { return isLegacy; } }

        public RecordMarker(double seconds, string content)
        {
            Seconds = seconds;
            Content = content;
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            isLegacy = !Seconds.HasValue;
        }
    }
}
