using System;

namespace Common
{
    /// <summary>
    /// Question result
    /// </summary>
    public enum QuestionResult
    {
        None = 0,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
    }

    /// <summary>
    /// The Overlap values count quarters of a frame, so the overlap fraction is value * 25 %;
    /// Overlap75 = 3 gives 75 %.
    /// </summary>
    public enum RMSOverlappingRatio
    {
        NoOverlap = 0,
        Overlap25 = 1,
        Overlap50 = 2,
        Overlap75 = 3
    }

    public enum RMSType
    {
        FirstStage = 0,
        InternalStage = 1,
        LastStage = 2,
        OnlyStage = 3
    }

    /// <summary>
    /// Trigger status in RPM
    /// </summary>
    public enum RPMTriggerStatus
    {
        Triggered = 0,
        TrgyToCatch = 1,
        Free = 2
    }

    /// <summary>
    /// Advance dwell option in RSD
    /// </summary>
    public enum RSDAdvanceDwellOption
    {
        ManualAddDwell = 0,
        AutoAddFixedDwellAndRestart = 1,
        AutoAddTrackedDwellAndRestart = 2,
        AutoAddPhaseTrackedDwellAndRestart = 3
    }

    /// <summary>
    /// RSearch Test Step Type
    /// </summary>
    public enum RSearchTestStepType
    {
        FirstBending = 0,
        SecondBending = 1,
        FirstTorsion = 2,
        SecondTorsion = 3,
    }

    public enum RealValueLevel
    {
        red, yellow, green
    }

    public enum ReferenceFilterType
    {
        None,
        Unknown,
        HighPass,
        LowPass,
        BandPass,
    }

    public enum ReferenceWindowType
    {
        Hanning,
        Hamming,
        Flattop,
        Uniform,
        KaiserBessel,
        Blackman
        , Force, Exponential
        , ForceExponential
        , User
        , // user define window
        Undefined
    }

    public enum RelationType
    {
        FATHER_CHILD = 0,
        INFO = 1,
        INHERITANCE = 2
    }

    public enum Relationship
    {
        FATHER = 0,
        CHILD = 1,
        INFO_TO = 2,
        INFO_FROM = 3,
        INFO_REL = 4,
        SUPERTYPE = 5,
        SUBTYPE = 6,
        ALL_REL = 7,
    }

    public enum RelativeTimeOffsetType
    {
        StartFromZero = 0,
        AddOffsetToAbsoluteTime = 1,
        AddOffsetToTestingTime = 2
    }

    public static class RemoteConstants
    {
        public const Int32 ActionType_SendDeviceMessage = 0;
        public const Int32 ActionType_SendDeviceData = 1;
        public const Int32 ActionType_ReadDeviceData = 2;
        /// <summary>
        /// The value 3 is not assigned to any action type; a received 3 matches none of these
        /// constants.
        /// </summary>
        public const Int32 ActionType_DeviceMessageReceived = 4;
        public const Int32 ActionType_DeviceDataReceived = 5;
        public const Int32 ActionType_ResetDevice = 6;
        public const Int32 ActionType_ServerDisconnect = 7;
        public const Int32 ActionType_ClientDisconnect = 8;
        public const Int32 ActionType_ConnectionOK = 9;
        public const Int32 ActionType_QueryECXStatus = 10;
        public const Int32 ActionType_QueryECXStatus_Reply = 11;
        public const Int32 ActionType_Set_ECXStatus = 12;
        public const Int32 ActionType_Set_ECXStatus_Replay = 13;

        /// <summary>
        /// Status identifiers start at 0x101 so they cannot be mistaken for the action type codes
        /// from 0 to 13 above.
        /// </summary>
        public const Int32 ECXStatus_IsRecording = 0x101;
        public const Int32 ECXStatus_EMBSerial = 0x102;
        public const Int32 ECXStatus_IsScheduleOn = 0x103;
        public const Int32 ECXStatus_CspStartTime = 0x104;
        public const Int32 ECXStatus_IsCSARunning = 0x105;
        /// <summary>
        /// Message size in bytes, fixed at 24; the sender and receiver must use the same value to
        /// stay in step.
        /// </summary>
        public const Int32 MESSAGE_SIZE = 24;
    }

    public enum ReportType
    {
        Blank, Common, Record, Pane, View
        , DSAAllSignal
        , Excel
        , Device
        , Calibration
        , VDCStructure
        , VDCNotes
        , VDCReading
        , VDCWaveform
        , VDCTextPaneReading
        , VDCMachineSummary
        , VDCAlarm
        , VDCException
        , VDCLastMeasurement
        , VDCBalance
        , VDCChart
        , VDCAllCharts
        , VDCAllSignal
        , EDMSoftware
        , SpiderSystem
        , SpiderTest
        , SpiderChannelTable
        , SpiderDataFile
        , SpiderLiveSignal
        , SpiderHardware
        , SpiderGlobal
        , SpiderTestConfig
        , SpiderTestResult

        , SpiderSystemSetting
        , SpiderMiscellaneous

        , SpiderTCGeneralPara
        , SpiderTCPretestPara
        , SpiderTCProfile
        , SpiderTCRMSLimit
        , SpiderTCSchedule
        , SpiderTCEvent
        , SpiderTCRecording
        , SpiderTCShakeLib

        , SpiderShockConpensation
        , SpiderShockAbortLimit
        , SpiderSinResonantFrequencies
        , SpiderTTHSRSAnalysis
        , SpiderShockSRSAnalysis
        , SpiderSRSSettings
        , SpiderRandomRORProfile
        , SpiderRandomSORProfile

        , SpiderCompositeView
        , SpiderSRSSRSAnalysis
        , SpiderTRWindow
        , SpiderTRTab
        , SpiderTRAll
        , SpiderTRChannelStat
        , SpiderTRRunlog
        , SpiderTRAnnotation
        , SpiderSSCalibration
        , SpiderSSHardware
        , SpiderSSLicense
        , SpiderMLTestCheckList
        , SpiderMLDataBaseInfo
        , SpiderMLAdminInfo
        , SpiderMLDigitIO
        , SpiderMLSecOutChannel
        , SpiderChannelSensor

        , SpiderTRRunlogAndChannelStat

        , SpiderSystemAndSSL
        , SpiderTCProfileAndTCSchedule
        , SpiderLimitChannels
        , SpiderMLDigitIOAndSOC
        , SpiderSoftwareScreenshot

        , PADataSource
        , Geometry
        , Measurement
        , OutputChannel
        , ModalAnalysis
        , ModalDataSelection
        , SelectBand
        , StabilityDiagram
        , ModalAssuranceCriterion
        , ModalParameters
        , DOFsAndMagPhaseinfo
        , Animation
        , FRFSynthesis
        , ODS
        , FEACorrelation

        , THFixedValueView
        , SpiderTHParams
        , SpiderPIDParams
        , SpiderBoxControlParams
        , SpiderChamberParams
        , SpiderExtensions

        , VideoCapture

        , SSQVerificationALLItem,
        SSQ_OW, // Overall RMS Value
        SSQ_NSPL, // Narrowband Specrta --PSD
        SSQ_STMOMFL, // Standard deviation and the Mean Value of Measured Frequencies in the Limited specified frequency bands
        SSQ_VCFIR, // V:=Time signal(Frequency interval)
        SSQ_VCHD, // V:=Time signal(Histogram Distribution)
        SSQ_VCDR, // V:=Time signal(Distribution Roundness)
        SSQ_VCCC, // V:=Time signal(Crest Coefficient)
        SSQ_SIANV, // S:=Power Spectral Density(Amplitude of Narrowband values in specified frequency band)
        SSQ_SIFRC, // S:=Power Spectral Density(Frequencies of Relative Maximum and Minimum Values of Narrowband Curve)
        SSQ_SIAAIVE, // S:=Power Spectral Density(Asymptotic Approach to Ideal Shape with Logarithmic Frequency-Axis Division in logarithm figure)
        SSQ_SIAHD, // S:=Power Spectral Density(Approach to Ideal Horizontal Desired-Value Line)
        SSQ_SIUOSA, // S:=Power Spectral Density(Uncertainty of Specified Areas)
        SSQ_SIATVR, // S:=Power Spectral Density(Average Value of Amplitude with Fluctuation Ranges in Each 1/3 Octave)
        SSQ_SISFFVA, // S:=Power Spectral Density(Standard Deviation on Frequency Fluctuation of Vibration in Some Area)
        SSQ_SIAAS, // S:=Power Spectral Density(Accuracy and Stability of Std Deviation on measured Frequency)
        SSQ_SIST, // S:=Power Spectral Density(Symmetrization test of PSD curve)
        SSQ_RAAPSCTR, // R:=Acceleration Response Spectrum(Accuracy of APSD Curve Tracking Rate)
        SSQ_RATRMSVE, // R:=Acceleration Response Spectrum(Table Response Gravity RMS Value)
        SSQ_RATRMSVR, // R:=Acceleration Response Spectrum(Table Response Gravity RMS Value Ratio)
        SSQ_RATRMSVTVR, // R:=Acceleration Response Spectrum(Table response gravity value Time Variation rate of RMS Value)
        SSQ_RAAPSDIVR, // R:=Acceleration Response Spectrum(Average Power Spectral Density on specified Frequency Vibration Rate)
        SSQ_RAAPSDIV, // R:=Acceleration Response Spectrum(Average Power Spectral Density on specified Frequency Vibration)
        SSQ_RATRMSVA, // R:=Acceleration Response Spectrum(Table Response Gravity RMS Value Asymptotic Approach Test Of Desired-Value Line Or Average Value)
        SSQ_RAPSDCA, // R:=Acceleration Response Spectrum(PSD chain analysis)
        SSQ_RAST, // R:=Acceleration Response Spectrum(Symmetrization Test Of PSD Curve)
        SSQ_SORATRMSEV, // Shock: OVERALL RMS OF TABLE RESPONSE ACCELERATION/MEASUREMENT EVALUATION
        SSQ_SORSAIVE, // Shock: SHOCK RESPONSE SPECTRUM ACCURATE INDEX VALUE EVALUATION
        SSQ_SORTRMSIE, // Shock: TABLE RESPONSE MOTION DRIFT INDEX EVALUATION
        SSQ_RORATRMSEV, // ROR: Overall RMS of Table Response Acceleration/Measurement Evaluation
        SSQ_RORAAPSDIV, // ROR: Average Amplitude of Profile Spectral Density over Integral Bandwidth between Initial and Final Frequency
        SSQ_CSDVE, // COMPLIANCE SPECIFICATION DATA VERIFICATION EVALUATION
        SSQ_CSAWVE, // COMPLIANCE SPECIFICATION APPEARANCE VERIFICATION EVALUATION
        SSQ_CSTCVE, // COMPLIANCE SPECIFICATION TOLERANCE CONTROL VERIFICATION EVALUATION
        SSQ_STAI, // SWEEPED TEST ACCEPTING EVALUATION VALUES OF ACQUIRE VERIFICATION VALUES
        SSQ_Null,
        LoopRuns,
        EndLoop,
        RunResults,
        RunInfo,
        SRSStatisticWindow,
        TitleSection,

        UserNotes, // User Notes

        ActiveWindows, // Active Windows

        ResonanceFrequency,

        THVPLCParams
    }

    public enum ResponseReferenceDirection
    {
        P_,
        T_,
        R_,
        Z_,
        Y_,
        X_,
        Zero_Scalar,
        X,
        Y,
        Z,
        R,
        T,
        P,
        NoDirection,
    }


    public enum ResponseReferenceIncrementDir
    {
        X, Y, Z, // translational
        XYZ, // For translational testing only
        RTP, // For rotational testing only
        RTZ  // For rotational testing only
    }

    public enum RightsSet
    {
        SET_RIGHT = 0,
        ADD_RIGHT = 1,
        REMOVE_RIGHT = 2,
    }

    public enum RotatingMachineryAnalysisType
    {
        OrderTrack = 0,
        ConstantFrequencySpan = 1,
        OrderTrackAndConstantOrderSpan = 2,
        OrderTrackRMS = 3,
        ComplexOrderTrackWithPhase = 4
    }

    /// <summary>
    /// Every field is a reference type or a double, so a default instance has null strings and a
    /// mass of 0.
    /// </summary>
    [Serializable]
    public struct RotorMachineInfo
    {
        public String MachineType;
        public String MachineID;
        public String RotorType;
        public String RotorID;
        public double RotorMass;
    }

    public enum RubyVDC_ParamsetType
    {
        None = 0, 
        FFTParam = 1
    }

    public enum RubyVDC_ScheduleEntryAction
    {
        Loop = 0, 
        EndLoop = 1, 
        StartMeasure = 2, 
        SaveSignal = 3, 
        RecordSignal = 4,

        /// <summary>
        /// Values from 100 up are mode-switch actions; measurement actions use the low numbers
        /// starting at 0.
        /// </summary>
        ISAMode = 100,
        BluetoothMode = 101
    }

    public enum RubyVDC_ScheduleRunMode
    {
        LoopWithPeriod, 
        LoopWithoutPeriod,  
        TimeReachedToRun,
    }

    public enum Ruby_AttributeID
    {
        // Message == Ruby2MINAS This is a message!
        //                                  N+1
        // Command == ZigBeeResHARDWARE INFO, Nbyte data
        //                                  N+1+2
        // Data == USB Data Type            Nbyte data
        //                                  N+1+2
        // Flash == Flash Data type         Nbyte data
        // Ram == Ram Data Type             Nbyte data

        AttrID_Message      = 300,
        /// <summary>
        /// The attribute IDs are numbered one after another from 300 and are written on the wire,
        /// so they must not be renumbered.
        /// </summary>
        AttrID_Command      = 301,
        AttrID_Data         = 302,
        AttrID_Flash        = 303,
        AttrID_Ram          = 304,
        AttrID_AD           = 305,
    }

    public enum Ruby_ChNum
    {
        Unknown = 0,
        One = 1,
        Three = 3
    }

    public enum Ruby_DeviceJoinStatus
    {
        /// <summary>
        /// Unknow is 0, so a zeroed value means the state has not been reported yet.
        /// </summary>
        Unknow = 0,
        Full_JOIN,
        NOT_JOINED,
        JOINING,
    }

    public enum Ruby_DevicePowerType
    {
        Unknow = 0,
        LinePower,//,2.4GHz mode
        BatteryGreater75,//915MHz mode
        BatteryBetween25To75,//915MHz mode
        BatteryLess25,//915MHz mode
    }

    public enum Ruby_DeviceRole
    {
        None = 0,
        Gateway,
        BackboneRouter,
        SystemManager,
        IORouter
    }

    public enum Ruby_DeviceType
    {
        Unknown = 0,
        /// <summary>
        /// The wireless models use 1 to 3 and the matching U models use 101 to 103, so a U model's
        /// code is its wireless model's code plus 100.
        /// </summary>
        Ruby025W = 1,
        Ruby050W = 2,
        Ruby100W = 3,

        Ruby025U = 101,
        Ruby050U = 102,
        Ruby100U = 103,
    }

    /// <summary>
    /// Backed by ushort so that a command fits in two bytes; values above 65535 cannot be defined.
    /// </summary>
    public enum Ruby_ISACommand : ushort
    {
        ISACMD_UNKNOWN = 0,

        ISACMD_VERSION = 1,
        ISACMD_MODE = 2,
        ISACMD_RESET = 3,

        ISACMD_FLASH_PAGENUM = 4,
        ISACMD_FLASH_ERASE = 5,
        ISACMD_FLASH_WRITE = 6,

        ISACMD_FILE_NUM = 7,
        ISACMD_FILE_FIND = 8,

        /// <summary>
        /// The hardware info command is 0x14 (20), not the next number after 8, so commands cannot
        /// be treated as one continuous range.
        /// </summary>
        ISACMD_HARDWAREINFO = 0x14,
    }

    public enum Ruby_ISAData : int
    {
        ISADATA_UNKNOWN = 0,
        ISADATA_HARDWAREINFO = 1,
        ISADATA_RECFILE = 2,
    }

    public enum Ruby_Protocol
    {
        Unknown = 0, 
        ISA100 = 1,
        MODBUS = 2,
        WirelessHart = 3,
    }

    public enum Ruby_RunMode
    {
        USB = 0,
        BLUETOOTH = 1,
        ISA100 = 2,
        WORK = 3,
    }

    public enum Ruby_StandardData
    {
        Unknown = 0,
        GatewayInfo = 1,
        SensorJoined = 2,
        AllDevices = 3,
        TopologyReport = 4,
        NetworkHealthReport = 5,
        DeviceHealthReport = 6,
    }

    public enum Ruby_TransferDirection
    {
        Unknown = 0,
        Send,
        Receive,
    }

    public enum Ruby_TransferInfoType
    {
        Unknown = 0,
        StandardData = 1,
        UserDefine = 2,
    }

    public enum Ruby_TransferStatus
    {
        Unknown = 0,
        TimeOut,
        Fail,
        Success,
        NoData,
        Progress,
    }

    public enum RunMode
    {
        // 正向扫描，从初值扫到终值
        FreeRun,
        // 从初值扫到终值
        RunUp,
        // 从终值扫到初值
        RunDown,
        // 从初值扫到终值，再从终值扫到初值
        RunUpAndDown,
        // 从终值扫到初值，再从初值扫到终值
        RunDownAndUp,
    }

    public enum SLMAcquistionMode
    {
        Free,
        Continous,
    }

    public enum SLMAnalysisPeriod
    {
        /// <summary>
        /// None is 0 minutes, so code that divides by this value has to handle None first.
        /// </summary>
        None = 0,
        Min1 = 1,
        Min5 = 5,
        Min10 = 10,
        Min20 = 20,
        Min30 = 30,
        Hour1 = 60,
        /// <summary>
        /// Each value is the period in minutes, so Day1 is 24 * 60 = 1440 and Hour1 is 60; the
        /// enumeration value can be used directly as a minute count.
        /// </summary>
        Day1 = 24 * 60,
    }

    public enum SLMFreWeightingType
    {
        Z,
        A,
        B,
        C
    }

    public enum SLMHoldMode
    {
        No,
        Hold
    }

    public enum SLMMeasureTimeSet
    {
        FreeRun,
        Custom
    }

    public enum SLMTimeWeighting
    {
        Fast,
        Slow,
        Impulse,
        Custom
    }

    public enum SLMTraceType
    {
        Conventional,
        Average,
        SLM
    }

    public enum SPAK_IN_COMMAND
    {
        SIC_UNKNOWN = 0,

        SIC_TEXT = 1,
        SIC_CURSOR = 2,
        SIC_OUTPUT = 3,
        SIC_FIELD = 4,
        SIC_GAIN = 5,
        SIC_STATUS = 6,

        SIC_WATCHDOG = 7,
        SIC_SOFTDOG = 8,

        SIC_INTERLOCK_EXT1 = 9,
        SIC_INTERLOCK_EXT2 = 10,
        SIC_INTERLOCK_TRAVEL = 11,

        SIC_INTERLOCK_COOL = 12,
        SIC_INTERLOCK_SLIP = 13,

        SIC_VERSION = 14,

        SIC_AMPLIFIER = 15,
        SIC_VIBRATOR = 16,

        SIC_MAXGAIN = 17,
        SIC_MAXCURRENT = 18,

        SIC_READY = 19,
    }

    public enum SPAK_OUT_COMMAND
    {
        SOC_UNKNOWN = 0,

        SOC_F1 = 1,
        SOC_F2 = 2,
        SOC_F3 = 3,
        SOC_F4 = 4,
        SOC_F5 = 5,

        SOC_ON = 6,
        SOC_OFF = 7,

        SOC_DOG = 8,
        SOC_MAX = 9,

        SOC_SOFT = 10,
        SOC_CUR = 11,

        SOC_EXT1_EN = 12,
        SOC_EXT1_DS = 13,

        SOC_EXT2_EN = 14,
        SOC_EXT2_DS = 15,

        SOC_OVER_EN = 16,
        SOC_OVER_DS = 17,

        SOC_COOL_EN = 18,
        SOC_COOL_DS = 19,

        SOC_SLIP_EN = 20,
        SOC_SLIP_DS = 21,

        SOC_VER = 22,

        SOC_SYSTEM = 23,
        SOC_SETTINGS = 24,

        SOC_STATUS = 25,

        SOC_SCREEN = 26,

        SOC_CONTROL = 27,
    }

    public enum SRSAlgorithm
    {
        Smallwood_old,
        Smallwood_ISO18431,
    }

    public enum SRSAnalysisType
    {
        Linear = 0, // line spaced frequencies
        Logarithmic = 1 // logarithmically spaced frequencies
    }

    public enum SRSAverageType
    {
        None, Linear, Exponential
    }

    public enum SRSDirectionType
    {
        /// <summary>
        /// The values are powers of two, so directions can be combined as bits, for example
        /// Negative | Positive = 3. Adding the [Flags] attribute would only change how they print.
        /// </summary>
        Negative = 1,
        Positive = 2,
        Absolute = 4,
    }

    public enum SRSOctaveType
    {
        /// <summary>
        /// BandN means 1/N octave; the stored value counts doublings from 1, so Band12 = 3 and N =
        /// 2^3 * 1.5.
        /// </summary>
        Band1 = 0,
        Band3 = 1,
        Band6 = 2,
        Band12 = 3,
        Band24 = 4,
        Band48 = 5
    }

    public enum SRSRangeType
    {
        /// <summary>
        /// Like the direction values, these are single bits, so Primary | Residual | Composite = 7
        /// selects all three ranges.
        /// </summary>
        Primary = 1,
        Residual = 2,
        Composite = 4,
    }

    public enum SRSVirtualFreqSignalType
    {
        Profile = 26,
        HighAlarm = 45,
        LowAlarm = 46,
        HighAbort = 47,
        LowAbort = 48,
        PosMax = 49,
        NegMax = 50,
        MaxiMax = 51,
        Wavelet = 52,
        Override = 53,
        PosMaxWithWindow = 54,
        NegMaxWithWindow = 55,
        MaxiMaxWithWindow = 56,
    }

    /// <summary>
    /// Define the size(UInt32) of all structures
    /// </summary>
    public struct STRSIZE
    {
        public Int32 nGuid;
        public Int32 nName;
        public Int32 nHeader;
        public Int32 nFactory;
        public Int32 nMachine;
        public Int32 nPoint;
        public Int32 nEntry;
        public Int32 nKeypadEntry;
        public Int32 nRouteHeader;
        public Int32 nRoute;
        public Int32 nParamset;
        public Int32 nTacho;
        public Int32 nSensor;
        public Int32 nEntryDetail;
        public Int32 nFileDetail;
        public Int32 nAlarm;
        public Int32 nSizeExt3;
        public Int32 nSizeExt4;
        public Int32 nSizeExt5;
        public Int32 nSizeExt6;
    };

    public enum SYS_STATE
    {
        /*
         * Ruby System States
         */
        SS_NOTCONNECTED = 0,    // Ruby isn't connected to PC
        SS_CONNECTING = 1,      // Ruby handled "initialize" and waiting for "initialize_ok"
        SS_OFF = 2,             // Ruby handled "initialize_ok" and waiting for "on"
        SS_ON = 3,              // Ruby handled "on" and waiting for "off"
        SS_WAIT = 4,            // Ruby is wait to ON or OFF
        SS_INTERLOCK = 5,       // Ruby in interlock state
        SS_ESTOP = 6,           // EStop
    }

    public enum SampleRateType
    {

        /// <summary>
        /// The entries start at index 0 with the highest rate and go down in order, so code that
        /// works on indexes relies on this order. Adding an entry in the middle shifts every index
        /// after it.
        /// </summary>
        Rate102_4K = 0,
        Rate81_92K,
        Rate64K,
        Rate51_2K,
        Rate40_96K,
        Rate32K,
        Rate25_6K,
        Rate20_48K,
        Rate16K,
        Rate12_8K,
        Rate10_24K,
        Rate8K,
        Rate6_4K,
        Rate5_12K,
        Rate4K,
        Rate3_2K,
        Rate2_56K,
        Rate2K,
        Rate1_6K,
        Rate1_28K,
        Rate1K,
        Rate800Hz,
        Rate640Hz,
        Rate500Hz,
        Rate400Hz,
        Rate320Hz,
        Rate250Hz,
        Rate200Hz,
        Rate160Hz,
        Rate125Hz,
        Rate100Hz,

        /// <summary>
        /// Each step below 100 Hz divides the rate by 1.25 or 1.28, for example 100 / 1.25 = 80;
        /// the names round the rate, so Rate7_813Hz stands for 7.8125 Hz.
        /// </summary>
        Rate80Hz,
        Rate62_5Hz,
        Rate50Hz,
        Rate40Hz,
        Rate31_25Hz,
        Rate25Hz,
        Rate20Hz,
        Rate15_625Hz,
        Rate12_5Hz,
        Rate10Hz,
        Rate7_813Hz,
        Rate6_25Hz,
        Rate5Hz,
        Rate3_906Hz,
        Rate3_125Hz,
        Rate2_5Hz,
        Rate1_953Hz,
        Rate1_563Hz,
        Rate1_25Hz,
        Rate0_927Hz,
        Rate0_781Hz,
        Rate0_625Hz,
        Rate0_488Hz
    }

    public enum SamplingFlag
    {
        fs = 0,
        dt = 1,
        fa = 2,
        fsdt = 3,
        fsfa = 4,
    }

    /// <summary>
    /// pData is an array reference; a default instance holds null until it is assigned.
    /// </summary>
    public struct SavePointData
    {
        public SavePointTimeInfo timeInfo;
        public float[] pData;
        public int AttrType;
    }

    public enum SaveSignalMethod
    {
        SaveOneFrame,
        SaveWithTimer,
        SaveContiunously,
        SaveAfterTrigger,
    }

    public enum SaveSignalType
    {
        DisplayedSignals = 0,
        DefinedSignals = 1,
    }

    public enum ScheduleMeasureType
    {
        Once, Repeat,
    }

    public enum SchedulePeriodType
    {
        EveryDay, EveryWeek
    }

    public enum ScrollType
    {
        Display,
        Output,
    }

    public enum SegmentAttachPosition
    {
        None = 0,
        AttachBegin,
        AttachEnd,
    }

    public enum SelOpcode
    {
        EQ, NEQ, LT, GT, LTE, GTE, INSET, NOTINSET, LIKE,
        CI_EQ, CI_NEQ, CI_LT, CI_GT, CI_LTE, CI_GTE, CI_INSET, CI_NOTINSET, CI_LIKE,
    }

    public enum SelOperator
    {
        AND, OR, NOT, OPEN, CLOSE
    }

    public enum SelType
    {
        SEL_VALUE_TYPE,
        SEL_OPERATOR_TYPE,
    }

    public enum SensorPosition
    {
        Plane = 0,
        Bearing = 1
    }

    public enum SetType
    {
        APPEND, INSERT, UPDATE, REMOVE
    }

    public enum SettingsCmd
    {
        Unknown,
        Add,
        Delete,
        Update,
    }

    public enum SeverityFlag
    {
        SUCCESS,
        INFORMATION,
        WARNING,
        ERROR
    }

    public enum ShockResponseMode
    {
        Abs_Acc = 0,    // Absolute acceleration
        Equ_Acc = 1,    // Equivalent acceleration
        Pse_Vel = 2,    // Pseudo velocity
        Rel_Vel = 3,    // Relative velocity
        Rel_Dis = 4,    // Relative displacement
    }

    public enum SignalColorScheme
    {
        Default,            // Default
        PickDistinct,       // PickDistinct
        UseMeasuredSignalColor,    // UseMeasuredSignalColor
        Auto,               // Auto
    }

    public enum SineMeasurementStrategy
    {
        ProportionalFilter,
        FixedFilter,
        RMS,
        Mean,
        Peak
    }

    public enum SineOscBetweenFreqMethod
    {
        RampDownUp,
        Sweep,
    }

    public enum SineOscDriveMode
    {
        FixedFrequency,
        FrequencyScanning,
        WhiteNoise
    }

    public enum SineOscDrivePeakOption
    {
        Manual,
        Profile
    }

    public enum SineOscFrequencyOption
    {
        Manual,
        StepSine,
        Profile
    }

    public enum SineOscStepSineDurationUnit
    {
        Cycle,
        Time
    }

    public enum SineOscSweepDirection
    {
        Up,
        Down
    }

    public enum SineOscSweepType
    {
        Linear,
        Logarithmic
    }

    public enum SineProfileCellType
    {
        Frequency,
        Level,
        Level_V,
        Level_D,
        Slope,
        HAbort,
        HAlarm,
        LAlarm,
        LAbort,
        DwellTime,
        /// <summary>
        /// AF is set well above the other cell types at 100, so inserting new cell types before it
        /// does not move its value.
        /// </summary>
        AF = 100
    }

    public enum SineSweepMode
    {

        LinearHzPerSec,        // 0
        LogOctPerMin,          // 1
        LogDecPerMin           // 2
    }

    public enum SineSweepSpeedUnit
    {

        OctPerMin,             // 0
        DecPerMin              // 1

    }

    public enum SlopeChangeOption
    {
        CancelChange,
        KeepLeftFreq,
        KeepLeftLevel,
        KeepLeftSlope,
        KeepRightFreq,
        KeepRightLevel,
        KeepRightSlope
    }

    public enum SoftwareMode
    {
        UNKNOWN = 0,
        COCO_DSA = 1,
        COCO_VDC = 2,
        COCO_VDS = 3,
        COCO_REALTIME = 4,
        GRS = 5,
        /// <summary>
        /// Values 6 to 8 and 23 are not used; a stored mode with one of those numbers matches no
        /// entry.
        /// </summary>
        SPIDER_DSA = 9,
        SPIDER_VCS = 10,
        SPIDER_EMA = 11,
        SPIDER_RCM = 12,
        SPIDER_MSC = 13,
        SPIDER_TCS = 14,
        SPIDER_RDYN = 15,
        SPIDER_IPTOOL = 16,
        SPIDER_TDA = 17,
        SPIDER_THV = 18,
        SPIDER_HRM = 19,
        SPIDER_VCS_SIM = 20,
        SPIDER_SSQ = 21,
        SPIDER_THM = 22,
        FECT_CalibrationTool = 24,
        PA = 25,
        WFE = 26,
        DATA_TRANSFER = 27,
        Vibration_Visualization = 28,
        SignalViewer = 29,
        AmplifierControl = 30,
        Micro_Vibration = 99,
        VDS = 101

    }

    public enum SpectrumAverageMode
    {
        Linear,
        Exponential,
        PeakHold,
        TimeLinear,
        TimeExponential,
        MovingLinear,
        None,
    }

    public enum SpectrumBlockStatus
    {
        /// <summary>
        /// NULL is 0, so a newly created or zeroed status reads as NULL before any block is
        /// processed.
        /// </summary>
        NULL = 0, SpectrumBlockFull, Continue_Acquisition, SkipToPoint_Acquisition, PauseForNextTrigger, ContinueNewBlock
    };

    /// <summary>
    /// The field order and types give the per-channel record layout; changing either shifts the
    /// later fields.
    /// </summary>
    public struct SpiderChannelTableElemWrap
    {
        // nInputRange could in real value, it has m/s2 unit.
        // nFlagIntDiff could instead of AoPhysicalDimension, because they are amlost same!

        public Int32 nChannelID;
        public Int32 nInputRange;
        public Int32 nChannelStatus;
        public float fHighPassFreq;
        public float fCalibGain;
        public float fCalibOffset;
        public AoUnitDSPWrap unit;
        public AoQuantityDSPWrap quantity;
        public AoPhysicalDimensionDSP phydimension;
        public float fSensitivity;
        public float fFlagIntDiff;
        public Int32 nChannelType;

        // Weighting factor between RMS/mean max and real-time max/min
        // if fWeighting==0, RMS evaluation only.
        // if fWeighting==1, real-time evaluation only.
        // 0.5 is recommended.
        public float fWeighting;

        /// <summary>
        /// Stored as a float even though the name suggests an integer; it keeps the record's
        /// four-byte slot.
        /// </summary>
        public float nReserved0;

        public Int32 nReserved1;
    }

    /// <summary>
    /// Marked [Serializable] so it can go through .NET binary serialization; every field type it
    /// holds, including ODSFileHeaderWrap, must also be serializable or serialization fails at run
    /// time.
    /// </summary>
    [Serializable]
    public struct SpiderFileListElemWRAP
    {
        // hi+lo--haveCharacter!
        public Int32 nFileOffsetHi, nFileLengthHi;
        /// <summary>
        /// These low words are unsigned, so values up to 4294967295 fit before the high word is
        /// needed; reading them as signed Int32 would turn values above 2147483647 negative.
        /// </summary>
        public UInt32 nFileOffset, nFileLength;

        // offset 164 ~ 1164
        public ODSFileHeaderWrap FileHeader;
    }


    [Serializable]
    public struct SpiderFileListHeader
    {
        /// <summary>
        /// With sequential layout these fields are read in declared order; reordering them changes
        /// what each offset of a stored header means.
        /// </summary>
        public UInt32 nTotalSectorNumber;
        public UInt32 nUsedSectorNumber;
        public UInt32 nSectorSize;
        public UInt32 nNextFreeSectorNo;
        public UInt32 nMaxFileNum;
        public UInt32 nCurFileNum;
        /// <summary>
        /// Free space is also split into two 32-bit words; the total is ((ulong)nFreeSizeHi
        /// &lt;&lt; 32) | nFreeSizeLo.
        /// </summary>
        public UInt32 nFreeSizeHi;
        public UInt32 nFreeSizeLo;

        /// <summary>
        /// The reserved words keep the header at a fixed size, so any new field should take the
        /// place of one of them rather than be added, or existing layouts would shift.
        /// </summary>
        public UInt32 nReserved0;
        public UInt32 nReserved1;
        public UInt32 nReserved2;
        public UInt32 nReserved3;
        public UInt32 nReserved4;
        public UInt32 nReserved5;
        public UInt32 nReserved6;
        public UInt32 nReserved7;
        public UInt32 nReserved8;
        public UInt32 nReserved9;
        public UInt32 nReserved10;
        public UInt32 nReserved11;
        public UInt32 nReserved12;
        public UInt32 nReserved13;
        public UInt32 nReserved14;
        public UInt32 nReserved15;
        public UInt32 nReserved16;
        public UInt32 nReserved17;
        public UInt32 nReserved18;
        public UInt32 nReserved19;
        public UInt32 nReserved20;
        public UInt32 nReserved21;
        public UInt32 nReserved22;
        public UInt32 nReserved23;
    }

    public enum SpiderModeType
    {
        /// <summary>
        /// The low nibble marks Idle (0) or Run (1), bit 0x0010 marks Blackbox over RealTime and
        /// bit 0x0100 marks Cloud over EDM, so Cloud_Blackbox_Run is 0x0100 | 0x0010 | 0x0001 =
        /// 0x0111.
        /// </summary>
        EDM_RealTime_Idle = 0x0000,
        EDM_RealTime_Run = 0x0001,

        EDM_Blackbox_Idle = 0x0010,
        EDM_Blackbox_Run = 0x0011,


        Cloud_RealTime_Idle = 0x0100,
        Cloud_RealTime_Run = 0x0101,

        Cloud_Blackbox_Idle = 0x0110,
        Cloud_Blackbox_Run = 0x0111,
    }

    public enum StrainGageBridgeType
    {
        Full_1 = 0,
        Half_1,
        Quarter_1,

        Full_2,
        Half_2,
        Quarter_2,

    }

    public enum StrainGageExVoltType
    {
        Voltage_2_5 = 0,
        Voltage_5,
        Voltage_10
    }

    public enum StrainGageNominalGageResistanceType
    {
        OHM_120 = 0,
        OHM_350
    }

    public enum StrainGageRosetteType
    {
        Rectangle_2 = 0,
        Rectangle_3,
        Triangle,
        Sector,
        Umbrella,
        Custom
    }

    public enum StringSignalType
    {
        Unknown = 0,
        /// <summary>
        /// The _Group markers at 1000 and 2000 divide the values into ranges; each signal type
        /// keeps its group's thousand, such as FRF = 1001 in group 1.
        /// </summary>
        _Group1 = 1000,
        FRF = 1001,
        Impedance = 1002,
        Power = 1003,
        _Group2 = 2000,
        /// <summary>
        /// StringSignalName builds and checks only the types strictly between these two.
        /// </summary>
        _BUILD_BEGIN = _Group1,
        _BUILD_END = _Group2,
    }

    public enum StructDataSourceType
    {
        StatusStruct,
        WaveStruct,
    }

    public enum SweepDirection
    {
        Up = 0,
        Down = 1
    }

    public enum SweepMode
    {
        SetVibration,
        Logarithm
    }

    public enum SweptMode
    {
        Linear,
        Logarithmic
    }

    public enum SweptSineAverageType
    {
        Linear,
        Exponential
    }

    public enum SynchronizeType
    {
        None = 0,
        KeepHost,
        KeepGRS,
        KeepBoth,
        KeepNewer,
    }

    public enum TCSTest_DwellDirectionOption
    {
        UpOnly = 0,
        UpAndAll = 1,
        DownOnly = 2,
        DownAndAll = 3
    };

    public enum TCSTest_DwellTimeOption
    {
        Long = 0,
        Medium = 1,
        Short = 2
    };

    public enum TCS_RUBY_EventType
    {
        SET_COMPUTING_PARAMETER,
    }

    public enum TCS_RUBY_RunMode
    {
        NONE,
        NORMAL,
        CSA_LOAD_FRAME,
        CSA_LOAD_DISPALY,
        SHAKER_FIXED_FREQ,
        SHAKER_SWEEP_FREQ,
    }

    public enum TDMW_ByteOrder
    {
        /// <summary>
        /// Only 0 and 1 are meaningful byte orders; treat any other value, including -1, as not
        /// set.
        /// </summary>
        cli_TDMW_LITTLE_ENDIAN = 0,              ///< data are stored as LSB first
        cli_TDMW_BIG_ENDIAN = 1,                 ///< data are stored as MSB first
        /// <summary>
        /// The value -1 makes the enumeration use the full signed int range, so its size matches
        /// the int the data-file writer uses; removing it does not change the managed size but
        /// loses that stated intent.
        /// </summary>
        cli_TDMW_BO_DUMMY = -1                 ///< only to enlarge the enumeration to int size
    }

    public enum TDMW_Error
    {
        /// <summary>
        /// The values must stay equal to the codes returned by the data-file writer, because
        /// results are compared by number; do not renumber or reorder them.
        /// </summary>
        cli_TDMW_NOERROR = 0,                        ///< no error occurred
        cli_TDMW_ERR_GENERAL = 1,                    ///< general error - only used if no more specific code applies
        cli_TDMW_ERR_MEMORY = 2,                     ///< could not allocate memory
        cli_TDMW_ERR_FILE_SYSTEM = 3,                ///< error occurred on file system level
        cli_TDMW_ERR_WRONG_ORDER = 4,                ///< some functions must be called in correct order
        cli_TDMW_ERR_UNSUPPORTED_TYPE = 5,           ///< the given data type is not supported
        cli_TDMW_ERR_NUM_CHANNEL_GROUPS = 6,         ///< the number of channel groups is incorrect
        cli_TDMW_ERR_NUM_CHANNELS = 7,               ///< the number of channels is incorrect
        cli_TDMW_ERR_WRONG_PROPERTY_TYPE = 8,        ///< a function was used to read or write a property with non-matching type
        cli_TDMW_ERR_PROPERTY_DOES_NOT_EXIST = 9,    ///< a property with the given name could not be found
        cli_TDMW_ERR_ILLEGAL_ENUMERATION = 10,       ///< an illegal value was given for an enumeration property
        cli_TDMW_ERR_PROPERTY_ALREADY_SET = 11,      ///< the property has already been set, and the ASAM ODS standard requiers to new property set
        cli_TDMW_ERR_INVALID_CHANNEL_INDEX = 12,     ///< the specified channel index has not been defined
        cli_TDMW_ERR_CHANNEL_INDEX_ALREADY_USED = 13, ///< the channel index has already been set
        cli_TDMW_ERR_NOT_ALL_CHANNELS_USED = 14,      ///< not all channels have been filled with data before a group has been closed.
        cli_TDMW_ERR_NULL_POINTER_GIVEN = 15,        ///< the function does not accept null pointers as parameter values.
        cli_TDMW_ERR_MULTIRATECHANNELNOLENGTHOPENED = 16, ///< For MultiRate Channel you must call TDM_OpenmultiRateChannelWriteValues
        cli_TDMW_ERR_DOESNOTFITINMULTIRATECHANNEL = 17, ///< the segment to write does not fit into the MultiRateChannel.
        cli_TDMW_ERR_PARAMETER_OUT_OF_RANGE = 18,    ///< a parameter was outside valid range.


        /// <summary>
        /// As with the byte order enumeration, -1 is only a placeholder that widens the value range
        /// to int and is not a real error code.
        /// </summary>
        cli_TDMW_ERR_DUMMY = -1                        ///< only to enlarge the enumeration to int size
    }
}
