using System.Collections.Generic;
using System.Configuration;
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// PaneTypeEx
    /// </summary>
    public enum PaneTypeEx
    {
        /// <summary>
        /// ChartControl
        /// </summary>
        ChartControl = 0,
        /// <summary>
        /// BlodeChart
        /// </summary>
        BlodeChart = 1,
        /// <summary>
        /// ColorMap
        /// </summary>
        ColorMap = 2,
        /// <summary>
        /// Waterfall
        /// </summary>
        Waterfall = 3,
        /// <summary>
        /// Text type
        /// </summary>
        Text = 4,
        /// <summary>
        /// VDC_Trend
        /// </summary>
        VDC_Trend = 5,
        /// <summary>
        /// VDC_Spectrum
        /// </summary>
        VDC_Spectrum = 6,
        /// <summary>
        /// VDC_Waveform
        /// </summary>
        VDC_Waveform = 7,
        /// <summary>
        /// VDC_BodePlot
        /// </summary>
        VDC_BodePlot = 8,
        /// <summary>
        /// VDC_Demod
        /// </summary>
        VDC_Demod = 9,
        /// <summary>
        /// VDC_Text
        /// </summary>
        VDC_Text = 10,
        /// <summary>
        /// Stack
        /// </summary>
        Stack = 11,
        /// <summary>
        /// Composite         
        /// </summary>
        Composite = 12,
        /// <summary>
        /// RunLog
        /// </summary>
        RunLog = 13,
        /// <summary>
        /// DIOWindow
        /// </summary>
        DIOWindow = 14,
        /// <summary>
        /// CHNStatus
        /// </summary>
        CHNStatusWindow = 15,
        /// <summary>
        /// LargeNumWindow
        /// </summary>
        LargeNumWindow = 16,
        /// <summary>
        /// Orbit
        /// </summary>
        Orbit = 17,
        /// <summary>
        /// Nyquist
        /// </summary>
        Nyquist = 18,
        /// <summary>
        /// TDRProfileWindow
        /// </summary>
        TDRProfileWindow = 19,
        /// <summary>
        /// WFEProfileWindow
        /// </summary>
        WFEProfileWindow = 20,
        /// <summary>
        /// Cluster bar
        /// </summary>
        ClusterBar = 21,
        /// <summary>
        /// Readout
        /// </summary>
        Readout = 22,
        /// <summary>
        /// Meter
        /// </summary>
        Meter = 23,

        /// <summary>
        /// RSTDSweepDwell View
        /// </summary>
        RSTDSweepDwellView = 24,
        /// <summary>
        /// VCSTHDView
        /// </summary>
        VCSTHDView = 25,
        /// <summary>
        /// System Graph View
        /// </summary>
        SystemGraphView = 26,

        /// <summary>
        /// DSA FRF 
        /// </summary>
        DSASRSProfileView = 27,

        /// <summary>
        /// CompositeTHV is 28. Every value in this enum is explicit, so declaration order does not
        /// affect the numbers.
        /// </summary>
        CompositeTHV = 28,

        /// <summary>
        /// VCS SearchResult View
        /// </summary>
        VCSSearchResView = 29,
        /// <summary>
        /// Recording Status
        /// </summary>
        RecordingStatusView = 30,
        /// <summary>
        /// Microphone LMValues
        /// </summary>
        PASLMValuesView = 31,
        /// <summary>
        /// Review Mode
        /// </summary>
        ReviewMode = 32,

        /// <summary>
        /// MDA Signal Configuration View
        /// </summary>
        MDASignalConfigView = 33,
        /// <summary>
        /// Mode Shape View
        /// </summary>
        MDAShapeView = 34,
        /// <summary>
        /// MDA Structure View
        /// </summary>
        MDAStructureView = 35,
        /// <summary>
        /// PointAcqStatus
        /// </summary>
        MDAPointAcqStatus = 36,
        /// <summary>
        /// FitPanel
        /// </summary>
        MDAFitPanel = 37,
        /// <summary>
        /// Channel Table View For MDA
        /// </summary>
        MDAChannelTableView = 38,
        /// <summary>
        /// MDA Output Setup View
        /// </summary>
        MDAOutputSetupView = 39,

        /// <summary>
        /// Analog Meter
        /// </summary>
        AnalogMeter = 40,
        /// <summary>
        /// Simple Meter
        /// </summary>
        SimpleMeter = 41,

        /// <summary>
        /// Temperature & Humidity View
        /// </summary>
        TemHumView = 42,
        /// <summary>
        /// Temperature & Humidity History View
        /// </summary>
        TemHumHistoryView = 43,

        /// <summary>
        /// CursorMarkerWindow
        /// </summary>
        CursorMarkerWindow = 44,

        /// <summary>
        /// Balance View
        /// </summary>
        DSABalanceView = 45,

        /// <summary>
        /// Limit Status View
        /// </summary>
        LimitStatusView = 46,

        /// <summary>
        /// Schedule View
        /// </summary>
        ScheduleView = 47,

        /// <summary>
        /// Logic Status View
        /// </summary>
        LogicStatusView = 48,

        /// <summary>
        /// CrossPlot
        /// </summary>
        CrossPlot = 49,

        /// <summary>
        ///CommonHView
        /// </summary>
        CommonHView = 50,

        /// <summary>
        /// 李萨茹曲线
        /// </summary>
        LissajousPlot = 51,

        /// <summary>
        /// SRS统计
        /// </summary>
        SRSStatistics = 52,

        /// <summary>
        /// OrderMarkerWindow
        /// </summary>
        OrderMarkerWindow = 53,

        /// <summary>
        /// CANBusPanel
        /// </summary>
        CANBusPanel = 54,

        /// <summary>
        /// SBSRRSWindow is 55.
        /// </summary>
        SBSRRSWindow = 55,

        /// <summary>
        /// SignalMath
        /// </summary>
        SignalMathWindow = 56,

        /// <summary>
        /// 1/n Octave时间历程
        /// </summary>
        OctaveComposite = 57,

        /// <summary>
        /// 均衡窗口
        /// </summary>
        EqualizerWindow = 58,

        /// <summary>
        /// The camera windows take consecutive values from 59 to 61.
        /// </summary>
        CameraWindow = 59,

        CameraStackWindow = 60,

        CameraManagementWindow = 61,

        AmplifierControlPanel = 62,

        /// <summary>
        /// NoSoundBoxControlPanel
        /// </summary>
        NoSoundBoxControlPanel=63,

        /// <summary>
        /// 网络监视
        /// </summary>
        NetworkMonitorWindow = 64,

        /// <summary>
        /// 终止状态
        /// </summary>
        AbortStatusWindow = 65,

        /// <summary>
        /// Espec控制窗口
        /// </summary>
        EspecControlPanel = 66,

        /// <summary>
        /// 水冷机控制窗口
        /// </summary>
        WCControlPanel = 67,

        /// <summary>
        /// CCControlPanel is 68 and PEUControlPanel is 69.
        /// </summary>
        CCControlPanel = 68,

        PEUControlPanel = 69,

        DwellTableWindow = 70,

        /// <summary>
        /// DigitalOutputLiveView
        /// </summary>
        DigitalOutputLiveView = 71,

        /// <summary>
        /// OrderTrackingVibrationStatusPanel is 72.
        /// </summary>
        OrderTrackingVibrationStatusPanel = 72,

        NotificationView = 73,

        ShakerSystemQualification = 74,

        SignalMap = 75,

        WaterchillerCANPanel = 76,

        FCDAControlPanel = 77,

        UMC1200ControlPanel = 78,

        /// <summary>
        /// PLCStatusView is 79.
        /// </summary>
        PLCStatusView = 79,

        GTU740ControlPanel = 80,

        CCCGL2Panel = 81,

        ServoStatusPanel = 82,

        ServoOperationPanel = 83,

        AZ1000ControlPanel = 84,

        WCSHDJControlPanel = 85,

        /// <summary>
        /// PropertyPanel is 86.
        /// </summary>
        PropertyPanel = 86,

        ToneDataPanel = 87,

        PowerSystemStabilizerSettingWindow = 88,

        ABBACS550ControlPanel = 89,

        AgilentDAQ973AControlPanel = 90,

        DwellControlWindow = 91,

        /// <summary>
        /// EDRTargetDispWindow is 92.
        /// </summary>
        EDRTargetDispWindow = 92,

        MVStatisticWindow = 93,

        ATH1200ControlPanel = 94,

        EBD300ControlPanel = 95,

        EBDH400ControlPanel = 96,

        ACH10AS12KWControlPanel = 97,

        CCJHControlPanel = 98,

        LQ15KDControlPanel = 99,

        TMKTHControlPanel = 100,

        /// <summary>
        /// PeakSearchView is 101.
        /// </summary>
        PeakSearchView = 101,

        FRFOverviewWindow = 102,

        ModbusServerPanel = 103,

        MapViewControl = 104,

        /// <summary>
        /// HarmonicWindow is 105, the highest value in the low range. New general panes would take
        /// 106 onward, below the 500 block.
        /// </summary>
        HarmonicWindow = 105,

        /* Participate in overall-meter setting, the control should only belong to ChartControl group*/
        /// <summary>
        /// OverallChartControl
        /// </summary>
        OverallChartControl = 500,


        /* MDA & EMA type */
        /// <summary>
        /// MDA Select Band Panel
        /// </summary>
        MDASelectBandPanel = 1000,

        /// <summary>
        /// MDA FRFSynt Panel
        /// </summary>
        MDAFRFSyntPanel = 1001,
        /// <summary>
        /// Stability Panel - MDA
        /// </summary>
        MDAStability = 1002,
        /// <summary>
        /// MDA TimeAnimation Panel
        /// </summary>
        MDATimeAnimationPanel = 1003,
        /// <summary>
        /// Scope Panel - MDA
        /// </summary>
        MDAScopePanel = 1004,

        /// <summary>
        /// EMA SystemIdentification Panel
        /// </summary>
        EMASysIndentif = 1005,
        /// <summary>
        /// EMA SystemVerification Panel
        /// </summary>
        EMASysVerif = 1006,
        /// <summary>
        /// EMA CorrelationAnalyze Panel
        /// </summary>
        EMACorrAnalysis = 1007,
        /// <summary>
        /// Driving Setup View
        /// </summary>
        MDADrivingSetupView = 1008,
        /// <summary>
        /// Dwell Panel
        /// </summary>
        EMACoCoMeasurementPanel = 1009,
        /// <summary>
        /// TimeStreaming Panel
        /// </summary>
        EMACoCoMeasurementPanel_TS = 1010,
        /// <summary>
        /// NormalModeSetup
        /// </summary>
        EMANormalModeSetup = 1011,
        /// <summary>
        /// EMACoCoBatchSequencePanel
        /// </summary>
        EMACoCoBatchSequencePanel = 1012,

        /// <summary>
        /// EMANormalModeLissajousPlot Panel
        /// </summary>
        EMANormalModeLissajousPlotPanel = 1013,



        /* n能量平衡窗口数据窗口 */
        /// <summary>
        /// 振动或者声振动分析模式下的，数据窗口
        /// </summary>
        VibrationDataPanel = 2000,
        /// <summary>
        /// 质量分析模式下的，数据窗口
        /// </summary>
        WeightDataPanel=2001,
        /// <summary>
        /// 质量计算
        /// </summary>
        WeightCalculationPanel=2002,
        /// <summary>
        /// 最后一次配平点直方图
        /// </summary>
        LastValueHistgram = 2003,
        /// <summary>
        /// 挂校正质量
        /// </summary>
        MountWeightToRotorPanel = 2004,
        /// <summary>
        /// 输入试车点数据
        /// </summary>
        TrialRunInputPanel = 2005,
        /// <summary>
        /// 矢量计算
        /// </summary>
        VectorCalPanel = 2006,
        /// <summary>
        /// 矢量计算数据面板
        /// </summary>
        RotorVibrationDataPanel=2007,
        /// <summary>
        /// RotorWeightDataPanel is the last value in the 2000 block, at 2008.
        /// </summary>
        RotorWeightDataPanel=2008,



        /// <summary>
        /// The 3000 block holds these windows, 3000 to 3006. Related groups follow at 3100, 3200,
        /// 3300 and 3400, and each sits in its own hundred.
        /// </summary>
        RCMMapWindow = 3000,
        RCMProjectStatusWindow = 3001,
        RCMAlarmStatusWindow = 3002,
        RCMRunnerStatusWindow = 3003,
        RCMFactoryStatusWindow = 3004,
        RCMFactoryFloorWindow = 3005,
        WSFactoryMapViewForm = 3006,

        // MSC
        MSCNumericWindow=3100,

        /// <summary>
        /// DigitalReadingWindow and the GRS and location panels share the 3200 hundred, from 3200
        /// to 3204.
        /// </summary>
        DigitalReadingWindow = 3200,
        GRSLogStatusPanel = 3201,
        GRSLocationMapPanel = 3202,
        SignalLocationMapPanel = 3203,
        GRSBackupPanel = 3204,
        /// <summary>
        /// PAAddShockPanel is alone in the 3300 hundred.
        /// </summary>
        PAAddShockPanel = 3300,

        /// <summary>
        /// The two DRANOTOR panels take 3400 and 3401.
        /// </summary>
        DRANOTORAmplifierControlPanel = 3400,
        DRANOTORWatertankControlPanel = 3401,

        // Automation
        SimaticS7ControlPanel = 4000,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown =0xFFFF
    }
}
