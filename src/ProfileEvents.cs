using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// There are no explicit values, so AddEntry is 0 and UpdateAllEntry is 13. Inserting a member
    /// renumbers every later event.
    /// </summary>
    public enum ProfileEvents
    {
        /// <summary>
        /// 增加一个Entry
        /// </summary>
        AddEntry,
        /// <summary>
        /// 删除一个Entry
        /// </summary>
        RemoveEntry,
        /// <summary>
        /// 修改一个Entry
        /// </summary>
        UpdateEntry,
        /// <summary>
        /// 增加一个Point
        /// </summary>
        AddPlotPoint,

        /// <summary>
        /// 增加一个Slope
        /// </summary>
        AddSlope,
        /// <summary>
        /// 删除一个Slope
        /// </summary>
        RemoveSlope,
        /// <summary>
        /// 修改一个Slope
        /// </summary>
        UpdateSlope,

        /// <summary>
        /// These continue the sequence after UpdateSlope, starting at 7.
        /// </summary>
        UpdateHAbort,
        UpdateHAlarm,
        UpdateLAbort,
        UpdateLAlarm,
        CreateTable,
        ClearTable,
        UpdateAllEntry
    }
}
