using System.Collections.Generic;

namespace Common.Spider
{
    /// <summary>
    /// Schedule information used by ItemStatus.
    /// </summary>
    public class ScheduleInfo : IJsonConfig
    {
        /// <summary>
        /// Null means no entry is currently known. Readers must check HasValue before using it.
        /// </summary>
        public int? CurrentEntryType { get; set; } = null;

        //When there is a dynamic entry or is wave file schedule, it will represent absolutly frequency, and for seconds.
        public float CurrentEntryDuration { get; set; }

        public bool IsSingleLoop { get; set; }
        public ScheduleEntry? CurrentEntry { get; set; } = null;
        public Dictionary<int, int> ScheduleEntryLoops { get; set; }

        public VCSParamsDSP? CurrentEntryFirstParams { get; set; } = null;
        public VCSParamsDSP? CurrentEntryParams { get; set; } = null;
    }
}
