/*
 * Shared enumerations and one small struct for the Common namespace, used as status codes, command
 * codes, step numbers, spectrum and data descriptors, and action identifiers. Nothing here holds
 * state or runs logic; the contract is the numeric value of each member. Most enums number their
 * members implicitly from zero, so inserting or reordering a member renumbers every later one and
 * breaks any value that is stored, compared by number or exchanged as an integer.
 */
using System;

namespace Common
{
    /// <summary>
    /// Results mostly come in _OK/_ERROR pairs declared next to each other; WS_REPORT_PROGRESS has
    /// no partner. Unknown is 0, so a default-initialized field reads as Unknown.
    /// </summary>
    public enum WSNotificationType
    {
        Unknown,
        WS_GET_GATEWAYINFO_OK,
        WS_GET_GATEWAYINFO_ERROR,
        WS_GET_JOINEDDevice_OK,
        WS_GET_JOINEDDevice_ERROR,
        WS_GET_DEVICESYSTEMCONFIG_OK,
        WS_GET_DEVICESYSTEMCONFIG_ERROR,
        WS_GET_HARDWARECONFIG_OK,
        WS_GET_HARDWARECONFIG_ERROR,
        WS_GET_SOFTWARECONFIG_OK,
        WS_GET_SOFTWARECONFIG_ERROR,
        WS_GET_FIRMWARECONFIG_OK,
        WS_GET_FIRMWARECONFIG_ERROR,
        WS_GET_NetworkHealth_OK,
        WS_GET_NetworkHealth_ERROR,
        WS_GET_STATUS_OK,
        WS_GET_STATUS_ERROR,
        WS_GET_GatewayAllDevice_OK,
        WS_GET_GatewayAllDevice_ERROR,
        //measure
        WS_START_MEASURE_OK,
        WS_START_MEASURE_ERROR,
        WS_GET_MEASUREINFO_OK,
        WS_GET_MEASUREINFO_ERROR,
        WS_STOP_MEASURE_OK,
        WS_STOP_MEASURE_ERROR,
        WS_PAUSE_MEASURE_OK,
        WS_PAUSE_MEASURE_ERROR,
        WS_RESUME_MEASURE_OK,
        WS_RESUME_MEASURE_ERROR,
        WS_DISPLAYNEXT_OK,
        WS_DISPLAYNEXT_ERROR,


        WS_SET_ISA100_DIS_NAME_OK,
        WS_SET_ISA100_DIS_NAME_ERROR,
        WS_SET_ISA100_NETID_OK,
        WS_SET_ISA100_NETID_ERROR,
        WS_SET_ISA100_JOINKEY_OK,
        WS_SET_ISA100_JOINKEY_ERROR,
        WS_SET_MEASUREPARAM_OK,
        WS_SET_MEASUREPARAM_ERROR,
        //report progress
        WS_REPORT_PROGRESS,
        //runmode 
        WS_GET_RUNMODE_OK,
        WS_GET_RUNMODE_ERROR,

    }

    /// <summary>
    /// The byte base type limits values cast into this enum to 0–255; only CMD_UNKNOWN (0) is
    /// declared.
    /// </summary>
    public enum WSDeviceFlashOperate : byte
    {
        CMD_UNKNOWN,
 
    }

    /// <summary>
    /// Unlike WSDeviceFlashOperate, this uses a ushort base, so casts accept 0–65535.
    /// </summary>
    public enum WSDeviceFlashOperateEx : ushort
    {
        CMD_UNKNOWN,

    }

    public enum WSDeviceRamOperate : ushort
    {
        CMD_UNKNOWN
     
    }

    public enum WSDeviceRamOperateEx : ushort
    {
        CMD_UNKNOWN
       
    }

    /// <summary>
    /// NONE is 0, so an unset field means no restart was requested.
    /// </summary>
    public enum WSDeviceRestartType
    {
        NONE,
        WARM_RESTART,
        RESTART_AS_PROVISIONED,
        RESET_TO_FACTORY_DEFAULT,
        HARDWARE_RESET,
    }

    public enum WSTransferEventType
    {
        Unknown,
        TransferStart,
        TransferCompleted,
        TransferError,
        TransferProgress,
        TransferNotification,
    }


    /// <summary>
    /// None is 0, which is also the value of an unassigned field of this type.
    /// </summary>
    public enum WSStatusChange
    {
        None,             
        NewDetected,      
        NotDetected,       
        Connected,         
        DisConnected,    
    }

    public enum WSFactoryDeviceWindowEventType
    {
        AddSystem,
        DeleteSystem,
        UpdateSystem,
        AddFactory,
        DeleteFactory,
        UpdateFactory,
        AddSpace,
        DeleteSpace,
        UpdateSpace,
        AddMachine,
        DeleteMachine,
        UpdateMachine,
        AddPoint,
        DeletePoint,
        UpdatePoint,
        AddRuby,
        DeleteRuby,
        UpdateRuby,
        AddME,
        DeleteME,
        UpdateME,
        AddShedule,
        DeleteShedule,
        UpdateShedule,

    }

    /// <summary>
    /// Numbering starts at 1, so default(eBalanceOnePlaneStep) is 0 and matches no named step;
    /// check for it before using a value that may never have been set.
    /// </summary>
    public enum eBalanceOnePlaneStep
    {
        OriginalRun = 1,
        TrialWeight = 2,
        TrialRun = 3,
        Result = 4,
        CorrectionRun = 5,
        TrimResult1=6,
        TrimRun1=7,
        TrimResult2=8,
        TrimRun2=9,
        TrimResult3 = 10,
        TrimRun3 = 11
    }
    /// <summary>
    /// The same step names carry different numbers than in the one-plane enum, because two trial
    /// weight/run pairs come first: Result is 6 here but 4 there. Convert between the two by name,
    /// never by casting the integer.
    /// </summary>
    public enum eBalanceTwoPlaneStep
    {
        OriginalRun = 1,
        TrialWeight1 = 2,
        TrialRun1 = 3,
        TrialWeight2 = 4,
        TrialRun2 = 5,
        Result = 6,
        CorrectionRun = 7,
        TrimResult1 = 8,
        TrimRun1 = 9,
        TrimResult2 = 10,
        TrimRun2 = 11,
        TrimResult3 = 12,
        TrimRun3 = 13
    }

    public enum eBalanceMovement
    {
        AgaintRotation,
        WithRotation,
    }
    public enum eBalanceDetection
    {
        Peak,
        PkPk,
        RMS,
    }
    /// <summary>
    /// The number of each member equals the plane it names.
    /// </summary>
    public enum eBalancePlane
    {
        FirstPlane = 1,
        SecondPlane = 2
    }
    /// <summary>
    /// One is 1 and Two is 2, so casting to int gives the plane count directly.
    /// </summary>
    public enum eBalancePlaneNum
    {
        One = 1,
        Two = 2
    }

    public enum eDisconnectFlag
    {
        ByClient,
        ByConectionLost,
        BySocketError,
    }

    /// <summary>
    /// With [Flags], members combine bitwise: DSA|PA is 0x05. WFE is 0x10|0x02 = 0x12, so any value
    /// that holds WFE also tests true for VDC, and HasFlag(WFE) needs both bits. Spider (0x08) sits
    /// out of numeric order but is still a distinct single bit.
    /// </summary>
    [Flags]
    [Obsolete]
    public enum WorkingMode : int //enum param to represent each work mode
    {
        DSA = 0x01,
        VDC=0x02,
        PA=0x04,
        WFE=0x10|VDC,
        Spider=0x8,
        CoCoRealTime=0x20,
        RCM=0x40,
    }

    public enum WinType
    {
        SideHung
    }

    /// <summary>
    /// Every member has an explicit value, 0 through 23, so reordering the lines does not change
    /// the numbers.
    /// </summary>
    public enum _NVHType
    {
        Equidistant = 0,
        NonEquidistant = 1,
        ComplexSpectrum = 2,
        AutopowerSpectrum = 3,
        CrosspowerSpectrum = 4,
        ComplexOrderSpectrum = 5,
        OrderAutopowerSpectrum = 6,
        OrderCrosspowerSpectrum = 7,
        Autocorrelation = 8,
        Crosscorrelation = 9,
        FrequencyResponseSpectrum = 10,
        ImpulseResponse = 11,
        OrderResponseSpectrum = 12,
        OrderImpulseResponse = 13,
        ShockResponseSpectrum = 14,
        Coherence = 15,
        OrderCoherence = 16,
        Cepstrum = 17,
        OctaveAutopowerSpectrum = 18,
        OctaveCrosspowerSpectrum = 19,
        OctaveFrequencyResponseSpectrum = 20,
        OctaveShockResponseSpectrum = 21,
        OctaveCoherence = 22,
        FatigueDamageSpectrum = 23

    }
    /// <summary>
    /// Members are spaced 10000 apart with Unknown at 0. Values must match exactly; nothing here
    /// defines a meaning for numbers that fall between members.
    /// </summary>
    public enum _SpectrumScalingType
    {
        Unknown = 0,
        EURMS2 = 10000, // <EngUnit>^2/.....[unit].^2
        EUPeak = 20000, // <EngUnit>Peak/......[unit]
        EURms = 30000, // <EngUnit>rms/....[unit]
        EU2_Hz = 40000, // <EngUnit>^2/Hz/......[unit].^2/Hz
        EU2Sec_Hz = 50000, // <EngUnit>^2*sec/Hz.....[unit].^2*sec/Hz
        EUPeakPeak = 60000, // <EngUnit>PkPk/.....[unit]
        adB_SI = 70000, // 0 dB = 2.e-5 Pa (SI)
        adB_US = 80000, // 0 dB = 20.e-6 Pa (US)
        vdB_SI = 90000, // 0 dBV = 1V (SI)
        vdB_US = 100000, //            0 dBV = 1V (US)-
        SqrtEU2Sec_Hz = 110000, //<EngUnit>*sqrt(sec/Hz)
        SqrtEU2_Hz = 120000 //       <EngUnit>/sqrt(Hz)
    }
    /// <summary>
    /// Undefined is 6, after the named weightings, not 0, so a default field reads as Linear.
    /// </summary>
    public enum _AcousticWeighting
    {
        Linear = 0,
        A = 1,
        B = 2,
        C = 3,
        D = 4,
        AB = 5, // Eq. to A, but for benefit of measurement presentation program

        Undefined = 6
    }
    /// <summary>
    /// DT_ and DS_ members are numbered implicitly and the DS_ block lists its types in a different
    /// order from the DT_ block. The offset between matching members is therefore not fixed:
    /// DT_STRING is 1 and DS_STRING is 15 (offset 14), while DT_ID is 9 and DS_ID is 25 (offset
    /// 16). The DS_ block has no BLOB member. Map between the two groups by name.
    /// </summary>
    public enum _DataType
    {
        DT_UNKNOWN,
        DT_STRING,
        DT_SHORT,
        DT_FLOAT,
        DT_BOOLEAN,
        DT_BYTE,
        DT_LONG,
        DT_DOUBLE,
        DT_LONGLONG,
        DT_ID,
        DT_DATE,
        DT_BYTESTR,
        DT_BLOB,
        DT_COMPLEX,
        DT_DCOMPLEX,
        DS_STRING,
        DS_SHORT,
        DS_FLOAT,
        DS_BOOLEAN,
        DS_BYTE,
        DS_LONG,
        DS_DOUBLE,
        DS_LONGLONG,
        DS_COMPLEX,
        DS_DCOMPLEX,
        DS_ID,
        DS_DATE,
        DS_BYTESTR,
        /// <summary>
        /// Placed after DS_BYTESTR, these last four members take the values 28 to 31.
        /// </summary>
        DT_EXTERNALREFERENCE, //For referencing of files
        DS_EXTERNALREFERENCE,
        DT_ENUM,
        DS_ENUM
    }
    public enum _WindowType
    {
        Hanning,
        Hamming,
        Flattop,
        Uniform,
        KaiserBessel,
        Blackman,
        Force,
        Exponential,
        ForceExponential,
        Turkey,
        User,
        Undefined
    }
    /// <summary>
    /// Each banded member's value equals the number in its name, for example Band3 = 3, and None is
    /// 0.
    /// </summary>
    public enum _APSOctaveType
    {
        None,
        Band1 = 1,
        Band3 = 3,
        Band6 = 6,
        Band12 = 12,
        Band24 = 24
    }
    public enum _FilterType
    {
        LowPass,
        HighPass,
        BandPass,
        BandStop,
        FixedLowPass,
        FixedHighPass,
        FixedBandPass,
        FixedBandStop,
        AllPass
    };
    public enum _AcqCalcMethod
    {
        Undefined = 0,
        OverallLevel = 1,
        VariableBlocked = 2,
        Kalman = 3,
        SoundIntensity = 4,
        StationaryLoudness = 5,
        InstationaryLoudness = 6,
        Roughness = 7,
        FluctuationStrength = 8,
        Sharpness = 9,
        ArticulationIndexOpen = 10,
        ArticulationIndexClosed = 11,
        SpeechInterferenceLevel = 12,
        Impulsiveness = 13,
        PrincipalComponentAnalysis = 14,
        User = 15
    }
    public enum _SpectrumFormat
    {
        Linear = 0,
        Power = 1,
        PSD = 2,
        ESD = 3
    }
    public enum _AmplitudeScaling
    {
        Zero2Peak = 0,
        Peak2Peak = 1,
        Magnitude = 2,
        RMS = 3
    };

    /// <summary>
    /// Members up to WakeUp are numbered 0 through 36. PowerOff jumps to 1000, so ADSBSetup is
    /// pinned to 37 to continue the sequence; without it ADSBSetup would become 1001. The members
    /// after it then run 38 to 50, ending at ReadTEDS.
    /// </summary>
    public enum eActionType
    {
        UnDefine,
        RunTest,
        StopTest,
        PauseTest,
        ContinueTest,
        RunPATest,
        RunSelfTest,
        RunEndtoEndTest,
        EnterHibernateMode,
        EnterSleepMode,
        WaitTimer,
        PauseTimer,
        Loop,
        EndLoop,
        StartRecording,
        StopRecording,
        SaveSignals,
        ArmedforTrigger,
        EnableOutputSource,
        DisableOutputSource,
        EnableAcousticSource,
        DisableAcousticSource,
        ResetAverage,
        RestartRunSchedule,
        LimitCheckOn,
        LimitCheckOff,
        FlashScreenAndBeep,
        CreateReport,
        Capture,
        SendEMail,
        SendDigitalOutputSignals,
        ScheduleTimerOn,
        ScheduleTimerOff,
        NotifyUser,
        MasterSchedule,
        DisarmforTrigger,
        WakeUp,
        PowerOff = 1000,
        /// <summary>
        /// Remove or renumber this explicit value and every member below it moves above 1000.
        /// </summary>
        ADSBSetup = 37,
        GPSSetup,
        DigitialInputSetup,
        UTCTriggerSetup,
        RTCTimerSetup,
        ShowStatus,
        UpdateStatus,
        HideStatus,
        RunSchedule,
        StopSchedule,
        RunDurationRegardlessTrigger,
        RestartCSA,
        SetInputMode,
        ReadTEDS,
       
    }

    /// <summary>
    /// A value type holding two doubles; assignment copies both fields, and a default instance has
    /// both set to 0.
    /// </summary>
    public struct cmplx
    {
        public double r, i;
    }
    public enum XAxisType
    {
        Time,
        Revolution,
        Frequency,
        Order
    }
    public enum YDisplayStyle
    {
        Mag,
        dB,
        Log
    }
    public enum YValueType
    {
        Linear,
        dB
    }

    public enum WindowCorrectionMode
    {
        Amplitude,
        Energy,
        None
    }

    public enum WaveformTestType
    {
        HalfSineWave,
        AfterPeakSawtoothWave,
        TrapezoidalWave,    //梯形波
    }

    public enum WaveType
    {
        Sine, Chirp, Square, Triangle, DC, PinkNoise, WhiteNoise, PseudoRandom, BurstRandom, ImpulseChain, SweptSine
    }

    public enum WeightingType
    {
        Z, A, B, C
    }

    /// <summary>
    /// Unknown is set to 0xffff (65535) rather than 0, so a default field reads as GeneralOption,
    /// not Unknown.
    /// </summary>
    public enum WFETestConfigType
    {
        GeneralOption,
        CompensationOptions,
        ShakerOptions,
        SpliceOptions,
        Unknown=0xffff
    }

    public enum VerificationType
    {
        OW,
        NSPL,
        STMOMFL,
        VCFIR,
        VCHD,
        VCDR,
        VCCC,
        SIANV,
        SIFRC,
        SIAAIVE,
        SIAHD,
        SIUOSA,
        SIATVR,
        SISFFVA,
        SIAAS,
        SIST,
        RAAPSCTR,
        RATRMSVE,
        RATRMSVR,
        RATRMSVU,
        RAAPSDIVR,
        RAAPSDIV,
        RATRMSVA,
        RAPSDCA,
        RAST,
        SORATRMSEV,
        SORSAIVE,
        SORTRMSIE,
        RORATRMSEV,
        RORAAPSDIV,
        ClassicShock,
        STAI,
        JJG1174_OW,
        JJG1174_NSPL,
        JJG1174_SPW,
        JJG1174_SV,
        JJG1174_RPIA,
        JJG1174_RSV,
        JJG1174_UPIA,
        JJG1174_PLMRIA,
        JJG1174_IRF,
        JJG1174_CC,
        JJG1174_IEPIA,
        JJG1174_IEPD,
        JJG1174_IESC,
        /// <summary>
        /// Null is pinned to 99, leaving a gap after the implicitly numbered members; members added
        /// before it keep their positions as long as they stay below 99.
        /// </summary>
        Null = 99
    }

    
}
