/*
 * Declares the Common.VDS enums for record operations, signal and plot kinds, chart types, panel
 * events, cursor modes and date filters, with no logic of their own. Members without an explicit
 * value number from 0 in declaration order, so inserting one in the middle shifts every later
 * value.
 */
namespace Common.VDS
{
    public enum OperationType
    {
        Add = 0x00,
        Update = 0x01,
        Delete = 0x02
    }

    public enum ShowSignalType
    {
        Unknown = 0, Spectrum = 1, DemodSpectrum = 2, Waveform = 3, DemodWaveform = 4
    }

    public enum AlarmTrendSignalType { Spectrum, Waveform, Reading }

    public enum TagManagerSet
    {
        Most_Recent_Data,
        Date_Range
    }

    public enum VDSTreeType
    {
        Factory, Detail
    }

    /// <summary>
    /// The six names shared with VDSPlotType carry the same values there. Each Mixture member is
    /// the sum of one waveform and one spectrum value, for example MixtureTWAndSS 201 =
    /// TriaxWaveform 200 + SingleSpectrum 1. Declaration order does not follow value.
    /// </summary>
    public enum VDSTriaxPlotType
    {
        None = 0,
        TriaxWaveform = 200, /// <summary>This enumeration value indicates that triax spectrum can be plotted.</summary>
        TriaxSpectrum = 2,
        SingleDoubleSpectrum = 3, TriaxDoubleSpectrum = 4,
        SingleWaveform = 100,
        SingleSpectrum = 1,
        MixtureTWAndSS = 201, MixtureSWAndTS = 102, MixtureTWAndTS = 202, MixtureSWAndSS = 101
    }

    public enum VDSPlotType
    {
        None = 0, //< This enumeration value indicates that there is no plot.
        SingleSpectrum = 1, TriaxSpectrum = 2, SingleDoubleSpectrum = 3, TriaxDoubleSpectrum = 4,
        SingleWaveform = 100,TriaxWaveform = 200,
        SingleCepstrum = 1000, TriaxCepstrum = 2000
    }

    public enum VDSChartType
    {
        None = 0x00,
        VDSViewSignal = 0x01,
        DSAViewSignal = 0x02,
        BuildAverage = 0x03,
        AlarmTrend = 0x04,
        TCS_Cali_FRF = 0x05
    }

    public enum VDSSignalDataType
    {
        None, Normal, BuildAverage, ShowAverage, UpdateAverageInfo,
        RemovedSignal, RemovedAllSignal
    }

    /// <summary>
    /// Numbered implicitly from Unknown = 0 to TrendReport = 23, and the blank lines do not reset
    /// the count.
    /// </summary>
    public enum VDSPanelUIEventType
    {
        Unknown,
        ToolBarAddMode,
        ToolBarAverage,
        ToolBarAverageSigma,
        ToolBarCycle,
        ToolBarPreview,
        ToolBarNext,
        ToolBarClear,

        ShowDiagnosis,
        ShowDiagnosisNew,
        ClearDiagnosisWindow,

        CreateAverage,
        EditAverage,
        ShowAverage,
        ShowAllAverage,

        TreeSortTypeChange,
        AverageSave,
        SelectedTabChanged,

        DeleteDiagnosis,
        SlideMode,

        AlarmDisplay,
        TrendDisplay,
        AlarmRefresh,
        TrendReport
    }

    public enum VDSCursorMarkerType
    {
        None, Marker, Cursor
    }

    public enum RefineDateType
    {
        AnyDate = 0,
        UnloadDate = 1,
        TestedDate = 2,
        NotTestedDate = 3
    }
}
