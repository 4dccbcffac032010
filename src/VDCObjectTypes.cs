/*
 * Explicit values restart the count several times. Factory is 0 and Workspace 1000. Space is 1, so
 * Machine and Point are 2 and 3. Location is 1001, then Entry is 4, so BalanceData reaches 22.
 * NotSupported is 100, so ZNodes reaches 145.
 */
namespace Common
{
    public enum VDCObjectTypes : int
    {
        Factory = 0,
        Workspace = 1000,
        /// <summary>
        /// An unvalued member inserted between Workspace and Space would take 1001, the same value
        /// as Location, and C# allows that duplicate without warning.
        /// </summary>
        Space = 1,
        Machine,
        Point,
        Location = 1001,
        Entry = 4,
        EntryDetail,
        Recording,
        RecordingFile,
        RecordingFileExtracted,
        Alarm,
        AlarmWarning,
        AlarmAlert,
        AlarmDanger,
        BandAlarm,
        BandAlarmItem,
        BandAlarmItemWarning,
        BandAlarmItemAlert,
        BandAlarmItemDanger,
        EnvelopeAlarm,
        EnvelopeAlarmItem,
        NumericAlarm,
        Balance,
        BalanceData,
        /// <summary>
        /// The run from Entry ends at 22. Growing it past 99 would silently overlap values from 100
        /// upward, since duplicates compile.
        /// </summary>
        NotSupported = 100,
        Route,
        RouteItem,
        Note,
        Image,
        Trend,
        TrendWarning,
        TrendAlert,
        TrendDanger,
        TrendItemNormal,
        TrendItemWarning,
        TrendItemAlert,
        TrendItemDanger,
        ParameterSet,
        ParameterSetTemplate,
        ChannelParameter,
        SensorParameter,
        TachoParameter,
        TachoParameterTemplate,
        OtherParameter,
        Bearing,
        BearingLibrary,
        FaultFrequencyMarker,
        KeypadEntry,
        KeypadEntryValue,
        WaveformSignalNormal,
        WaveformSignalWarning,
        WaveformSignalAlert,
        WaveformSignalDanger,
        SpectrumSignalNormal,
        SpectrumSignalWarning,
        SpectrumSignalAlert,
        SpectrumSignalDanger,
        ReadingNormal,
        ReadingWarning,
        ReadingAlert,
        ReadingDanger,
        ReadingSignalNornal,
        ReadingSignalWarning,
        ReadingSignalAlert,
        ReadingSignalDanger,
        SpectrumNodes,
        WaveformNodes,
        XNodes,
        YNodes,
        ZNodes
    }
}
