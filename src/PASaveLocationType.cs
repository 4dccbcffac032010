namespace Common
{
    public enum PASaveLocationType
    {
        /// <summary>
        /// Unknown is 0, so a default value means no save location is set. Locations run from 1 to
        /// 4 in declaration order.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Saving on the source recording folder
        /// </summary>
        SourceRecordingFolder,
        /// <summary>
        ///Saving on current recording subFolder
        /// </summary>
        SubFolder,
        /// <summary>
        /// Save on the configured folder
        /// </summary>
        SpecifiedFolder,
        /// <summary>
        /// Saving on the same run folder as time data
        /// </summary>
        RunFolder
    }
}
