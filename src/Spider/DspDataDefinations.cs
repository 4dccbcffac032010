/*
 * Defines the event, stop-reason and setup enums, plus the fixed binary blocks and managed
 * aggregates used to describe a vibration test configuration. Each block marked
 * LayoutKind.Sequential with Pack = 4 lays out its fields in declaration order on 4-byte
 * boundaries. A hand-written ByteSize constant records each block's size, so the size is known
 * without calling Marshal.SizeOf, but it stays correct only while the field list matches it. Most
 * enums rely on implicit numbering, so a member's numeric value depends on its position.
 * VCSStructInfo gathers lists, profiles and header/element pairs into one managed value with no
 * fixed layout. There are no methods, no shared state and no required call order.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Common.Spider
{
    /// <summary>
    /// ShowSocketMsg is fixed at 0 and each later member is the previous value plus one, so
    /// ShowInfomrationDialog is 1 and the last member, HarmonicUpdated, is 406. Inserting or
    /// removing a member anywhere but the end renumbers every member after it. That changes the
    /// meaning of any value already stored, sent or compared as a number. New events are therefore
    /// only position-neutral when appended.
    /// </summary>
    public enum TestEventType
    {
        ShowSocketMsg	    = 0,
        ShowInfomrationDialog,
        ShowQuestionDialog,
        ShowWarningDialog,
        ShowErrorDialog,
        ShowDiagnoseDialog,
        ShowStopBlackBoxDialog,
        ShowDSPUpdateConfirmDialog,
        ShowServoUpdateConfirmDialog,
        ShowSyncAlertDialog,
        ShowResetDeviceConfirmDialog,
        ShowCalibrationDialog,
        ShowNoMasterDialog,
        ShowDAQClearOffsetDialg,
        ShowRunDialog,
        ShowLANWarningDialog,
        ShowLANWarningDialogUpdateDSP,
        ShowUpdateDSPFailed,
        ShowUpdateDSPSuccessful,
        ShowUpdateServoFailed,
        ShowUpdateServoSuccessful,
        ShowRunCheckOnlyDialog,
        ShowTDRProfileDialog,
        ShowDSALowFreqStopDialog,
        ShowTriggerConfigDialog,
        ShowTachoConfigDialog,
        ShowCloseWarningDialog,
        ShowContinueWarningDialog,
        ShowApplyLimitDialog,
        ShowChangeSaveNameDialog,
        ShowTurnTriggerOnConfirmDialog,
        ShowPromptAutoRangDialog,
        AskIsContinueQuestion,
        ShowOperationCancelledDialog,
        ShowStrainGageChannelNeedCalibrateForm,
        ShowConfirmCheckBoxDialog,
        ShowCheckCohWarnMessage,
        RefreshSignalCache,
        LoadAllConfigSettings,
        RefreshSignalRequired,
        UpdateDSPApplication,
        ShowButtonLimitSwitch,
        ConnectFailed,
        CloseProgressDialog,
        BeforeTestChanging,
        AfterTestChanged,
        HookDSPMessage,
        PassCheck,
        ADResetRequired,
        IEPEChangeToEnable,
        UpdateSineOSCParameters,
        SineOSCFreqRangeUpdated,
        AnalysisFreqChanged,
        AverageTypeChanged,
        BlockSizeChanged,
        CSAParametersUpdate,
        MeasSettingUpdated,
        Connecting,
        CancelConnectWhenFATRunning,
        ProceedTest,
        ProcessIEPEChange,
        GettingLastFrame,
        UploadingTDRProfile,
        UploadingTDRProfileTogether,
        BeforeRun,
        RunCompleted,
        RefreshCustomizeViewItems,
        BeforeOpenTestConfigDialog,
        ShowCECSecretConfiguration,
        ControlSignalFrameReady,
        MDATabChanged,
        SocketSetRandomConfiguration,
        SocketSetSineConfiguration,
        SocketSetSORConfiguration,
        SocketSetSORToneConfiguration,
        SocketMultipControlChannel,
        SocketSetChannelTableConfiguration,
        SocketSetChannelLimitConfiguration,
        SocketSetConfigurationOK,
        SocketLoadTest,
        ChannelErrorDetected,
        CloseFileInDataTab,
        FATLoadNextTest,
        FATWaitAMoment,
        FATWaitSwitchTestFinish,
        ActiveTestAndRun,
        ShowConfirmContinueTestDialog,
        ShowContinueUnfinishedTestDialog,
        ShowEMATriggerConfigDialog,
        ShowSSQTriggerConfigDialog,
        ShowSendDigitalOutputBeforeTestStartDialog,
        BFTUpdateChannelTable,
        AMPContinueTest,
        AmplifierStart,
        ShowPretestDialog,
        ResetTargetSimulationMode,
        SavedFRFChanged,
        ShowCheckDrive,
        AskContinueWhenExceedsDriveLimit,
        SwitchSystemByTestGroup,
        ApplyChannelTableByTestGroup,
        ApplyShakerDataByTestGroup,
        ShowAvailableStorageConfirmDialog,
        ShowUpdateHBufferFailed,
        ChannelStatusUpdated,
        /// <summary>
        /// Counted from ShowSocketMsg at 0, this member is 105. Any comparison of event values
        /// against it depends on its position. Adding a member above it raises its value and
        /// changes which members fall on each side of it.
        /// </summary>
        AsyncEventSeparator,
        ShowToastMessage,
        ShowToastMessageMainWindow,
        ShowBalloonMessage,
        ShowErrorBalloonMessage,
        ShowStatusMessage,
        NotifySystemState,
        NotifyTestState,
        IPAddressChanged,
        UpdateDSPErrorStatus,
        UpdateServoErrorStatus,
        UpdateConnectProgress,
        StopFAT,
        Connected,
        SystemReadyForConnect,
        OutputStoppedManually,
        UpdateTriggerOnOffText,
        DirectoryNotWritable,
        SaveOneFrameStarting,
        SaveMultiFrameStarting,
        ManualRun,
        Stop,
        Disconnected,
        RecordStart,
        RecordStop,
        VCSSwitchCheckOnlyRun,
        SlaveMasterCheckFailed,
        RunFailed,
        ShowMeasuredSignalSettings,
        ReviewSavedStatus,
        SaveStart,
        SaveStop,
        SaveToPCStart,
        SaveToPCStop,
        SaveToPCInProcess,
        CSAStart,
        CSAStop,
        CSAStopFinished,
        UpdateRunProgress,
        VCSTestStateChanged,
        MIMOUpdateExpectedDrive,
        VCSStatusParamUpdate,
        VCSControlFlagUpdate,
        VCSAlarmMessage,
        VCSAbortMessage,
        VCSCmdStopOK,
        VCSCSPStopOK,
        VCSStopFinished,
        VCSTestPaused,
        VCSSchStartOK,
        VCSTestResumed,
        VCSSineSweepReleaseOK,
        VCSSineSweepHoldOK,
        VCSSchSweepOK,
        FrameUpdated,
        Hold,
        UnHold,
        UpdateVTHData,
        UpdateWorkTimeForHaltHass,
        StatusChange,
        SwitchStatus,
        UpdateVTHChart,
        AlarmMessage,
        ApplyTEMP,
        ValidateTEMP,
        CalibrationReport,
        UpdateCalibration,
        MaunalValueChangedForHaltHass,
        HoldContinueForHaltHass,
        DSAParameterUpdated,
        InitializationError,
        StoppedByHardware,
        StoppedByEventAction,
        GetLimitDataForSpiderM,
        SavePulseDataStarting,
        SavePulseDataFailed,
        SetDCFailedRuningTable,
        SetDCFailedRamping,
        SetDCFinished,
        AbnormalDAQModuleStatus,
        VCSSineSetFreqResult,
        MultiConnected,
        UpdateTimeBlockWithWindowApplied,
        SwithEMASineSIMOAndMIMO,
        ChannelTypeChanged,
        ControlStrategyChanged,
        ControlQuantityChanged,
        UpdateProfileSignalVisibility,
        UpdateProfileValue,
        CannotSaveSignal,
        LastSaveFrameReceived,
        InvalidODSWriteAddress,
        TDRScheduleProfileChanged,
        TDRProfileUploadFinished,
        TDRProfileUploadFailed,
        TDRProfileUploadSucceeded,
        InvalidCSAWriteAddress,
        LimitCheckOnOff,
        AdjustLevelFailed,
        NoSignalSelectToMeasure,
        LimitRunlogSaveToLogFile,
        ResetAverageOK,
        Start,
        SendError,
        RecordError,
        HardwareStartOK,
        HardwareStopOK,
        InvalidHSignal,
        DSASaveToPCError,
        SpiderActionStart,
        AverageReached,
        VCSPretestFinished,
        VCSPretestDisplayFinished,
        SaveHSignalOk,
        EvaluationSaveWarning,
        EvaluationTestStopped,
        SystemClockFailed,
        TDRProfileUploadProgressChanged,
        EVTSEGHOST,
        DevicePowerOff,
        IllegalLicense,
        ClearFirstValue,
        UpdateStatusBarText,
        OpenDownloadedFilesInDataTab,
        OpenDownloadedFilesInRunTab,
        OverLoadDetected,
        TestReset,
        CtrlPanelParamsRefreshed,
        TDROutputIndexUpdate,
        BeforeRSTDAutoRun,
        SaveResult,
        MDASave,
        MDARovingPointBeforeChange,
        MDARovingPointChanged,
        MDASignalSaved,
        MDAStuctureUpdated,
        MDALayoutLoadCompleted,
        MDAAddSignalToModal,
        MDATriggerAccept,
        MDABandChanged,
        MDASignalsSelected,
        MDACalcModesCompleted,
        MDAShapeUpdated,
        MDATempSignalSaved,
        MDARunFolderRecordDeleted,
        GetRecordName,
        CurrentCalibrationForCEC,
        CurrentCalibrationForCECUpdated,
        ShowBufferForSpiderM,
        ShowHelpTip,
        UpdateStatus,
        DCOffsetSettingChanged,
        DCOffsetAtTarget,
        TestConfigUpdated,
        RefreshOperations,
        CECPIDOutUpdated,
        UpdataCalibCorrectionForCEC,
        LongWaveformFileMissing,
        ArbWaveformSettingMissing,
        DisableRecord,
        ShowPlaybackSignal,
        Update3DHistoryFrame,
        StartUpdateAll3DHistory,
        AfterUpdateAll3DHistory,
        MergeFileInProcess,
        InitBlackboxDone,
        ShowTestNode,
        UpdateSpider20Battery,
        UpdateSpider20RemainTime,
        UpdateChartForPCTimeTrace,
        RecordAbort,
        ChannelCheckForCEC,
        RefreshOutputChannel,
        MDASignalConfigUpdated,
        ReStartFAT,
        UpdateProcedureStatus,
        MDAAddSignalToAnimation,
        AfterMDASave,
        DIOSettingUpdated,
        SocketCreateTest,
        SocketDeleteTest,
        SocketSetTone,
        SocketAskReport,
        SendSerialData,
        PIDSettingUpdate,
        PIDSelfTuneOK,
        UpdateTimerSaveButton,
        MSCRunStatusChanged,
        BlackboxTestUploaded,
        MIMOShakerChanged,
        StorageModeChanged,
        ShowCECDataTransport,
        MDAHoldContinue,
        ShowCECTemperatureInterface,
        ShowPIDDialog,
        MDATabChanging,
        LimitExceeded,
        MIMOCtrlChannelChanged,
        MDASineControlStrategyChanged,
        ShowDIOAlertDialog,
        SwitchAndRunRandomPretest,
        SwitchAndRunMasterTest,
        RestoreMIMORandomProfile,
        EnableControlButton,
        RefreshSineCtrlEU,
        IPCWrapMessage,
        THVRunTimeUpdate,
        StartRunFAT,
        SDInitialProcess,
        ApplyOutputCtrlByHiSR,
        SaveTHVCompBitmaps,
        RefreshTHScheduleEntry,
        CloudControlCmd,
        DisplayStatusChanged,
        RefreshLogicStatus,
        MDACancelSave,
        MDALocateSignal,
        UpdateLastRun,
        PreviousEntry,
        NextEntry,
        RedoEntry,
        THVDisableLogicOK,
        ExtractRateChanged,
        ResonanceMoved,
        ShowChamberCheckDialog,
        EMAPlaybackModeChanged,
        EMAPlaybackCalcCompleted,
        EMAPlaybackFrameUpdated,
        EMAPlaybackRangeUpdated,
        EMAMIMOSineStopFinish,
        EMASignalSaveFailed,
        AdjustEDRFailed,
        AdjustEDRDriveWindowFailed,
        EDRTargetDispAdjusted,
        ShockSystemDispRefChannelChanged,
        AMPAlarmMessage,
        EMAPlaybackStart,
        EMAPlaybackStop,
        RCM_Project_Running,
        RCM_Project_Paused,
        RCM_Project_Stopped,
        RCM_Project_Reset,
        RCM_Project_System_Running,
        RCM_Project_System_Paused,
        RCM_Project_System_Stopped,
        RCM_Project_System_Reset,
        RCM_Project_Run_Progress_Changed,
        RCM_Project_System_Run_Failed,
        RCM_Entry_Started,
        RCM_Entry_Finished,
        RCM_Before_Run_Project,
        RCM_Status_Updated,
        RCM_Daemon_Exited,
        RCM_Device_Offline,
        AfterDisplaySavedFile,
        ShowPreditNotchingDlg,
        AfterChannelsInfo_DBUpdated,
        ScheduleEntryChanged,
        LevelChanged,
        NoSoundBoxSignalSave,
        RCMRunfolderRecordDeleted,
        BeforeExecuteTestCommand,
        ReportGenerated,
        FileDownloaded,
        ShowAlertWarning,
        FlashDriveLimit,
        ReviewChannelTableAndStatus,
        UpdateAbortStatus,
        ParametersUpdatedByMQTT,
        ReRunTestAfterTransferProfile,
        THVAlarmMessage,
        SetChannelTable,
        SetSchedule,
        SetRandomProfile,
        SetSineProfile,
        SetShockProfile,
        TCS_FreqRespSetup,
        TCS_UpdateTCSUncertaintyTableRunResult,
        TCS_ReportGenerated,
        UpdateCloudData,
        CreateReport,
        ResetLogicStatusWindow,
        InitRunFolderHelper,
        AutoDownloadCompleted,
        MergeFilesCompleted,
        DSARefreshParameterTreeRequired,
        FATShowCounter,
        RefreshSORToneInfo,
        AfterGetToneStatus,
        UpdateEMANormalModeOutput,
        Notify80NStatus,
        DwellDataUpdated,
        OpenDownloadForm,
        StartGeneratePCRecordingFile,
        StopGeneratePCRecordingFile,
        UpdateSineDriveSuccess,
        ShowSineNotchProfileDlg,
        UpdateGPSStatus,
        ShutdownPC,
        MIMODriveNameChanged,
        EMARejectReachedImapct,
        HarmonicUpdated
    }

    #region DSPMessages
    /// <summary>
    /// USER_ABORT is fixed at 0 and the rest are implicit. ExceedDriveLimit is therefore 16 and
    /// ALARM_LIMIT, the last, is 23. A numeric stop reason maps to a name only while this order is
    /// unchanged.
    /// </summary>
    public enum TestStopCondition
    {
        USER_ABORT   = 0,
        SCHEDULE_STOP,
        TIME_OUT,
        OVER_LOAD,
        ICP_DROP,
        /// <summary>
        /// UNKNOWN1 to UNKNOWN3 occupy values 5, 6 and 7. Deleting them would renumber
        /// HIGH_ALARM_LINE from 8 to 5 and shift every later condition by three.
        /// </summary>
        UNKNOWN1,
        UNKNOWN2,
        UNKNOWN3,
        HIGH_ALARM_LINE,
        LOW_ALARM_LINE,
        HIGH_RMS_ABORT,
        LOW_RMS_ABORT,
        HIGH_CONTROL_LOSS,
        LOW_CONTROL_LOSS,
        HIGH_RMS_CHANGE,
        LOW_RMS_CHANGE,
        ExceedDriveLimit,
        SIGMA_CLIPPING,
        CHANNEL_LIMIT,
        OPEN_LOOP,
        SYS_CLOCK_FAILED,
        EVALUTION_STOP,
        DISP_LIMIT,
        ALARM_LIMIT
    }

    /// <summary>
    /// Seven 4-byte ints with Pack = 4 leave no padding, giving the 28 bytes that ByteSize states.
    /// The constant does not follow the fields automatically, so any field added, removed or
    /// retyped must be matched by a change to ByteSize.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
	public struct TransitHeaderDSP
	{
		public int	nTotalSize;
		public int	IsSignal;
		public int	nNodeNum;
		public int	nNumNAC;
		public int	nNACMethod;
		public int	nValue;
		/// <summary>
		/// This unnamed-purpose slot is part of the 28 bytes. Removing it would make the marshaled
		/// size 24 while ByteSize still reports 28.
		/// </summary>
		public int	nReserved5;
        [NonSerialized]
		public const int ByteSize = 28;
	}

	/// <summary>
	/// Under sequential layout, fFreq sits at offset 0, fWeightage at 4 and the four ints at 8, 12,
	/// 16 and 20. Two floats and four ints give the 24 bytes recorded in ByteSize.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
	public struct TransitElemDSP
	{
		public float 			fFreq;
		public float 			fWeightage;
		public int				nPointType;
		public int				nLineType;
		public int				nReserved1;
		public int				nReserved2;
        [NonSerialized]
		public const int ByteSize = 24;
	}

	/// <summary>
	/// Unlike the blocks around it, this struct has no StructLayout attribute and no ByteSize
	/// constant. It pairs a sampling-rate identifier with a flag and is not described here as a
	/// fixed-size binary block.
	/// </summary>
	public struct VarSamplingRateConfig
	{
		public int				SamplingRateID;
		public bool				FreqDomainSupport;
	}

	/// <summary>
	/// The offsets are nToneID 0, nElemNum 4, fTotalTime 8 and nReserved1 12, for the 16 bytes in
	/// ByteSize. Unlike TransitElemDSP, this struct carries no [Serializable] attribute.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct VarSorListDSP
	{
		public int		nToneID;		
		public int		nElemNum;		
		public float	fTotalTime;		
		public int		nReserved1;		
        [NonSerialized]
		public const int ByteSize = 16;
	}
	
	/// <summary>
	/// Three 4-byte ints give the 12 bytes in ByteSize. Like VarSorListDSP, it has no
	/// [Serializable] attribute.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct VarSorHeaderDSP
	{
        public int nTotalSize;
        public int nVarToneNum;
        public int nReserved1;
        [NonSerialized]
		public const int ByteSize = 12;
	}
	
	/// <summary>
	/// fTime at offset 0, fFreq at 4 and a reserved int at 8 make 12 bytes. This is the same size
	/// as VarSorHeaderDSP, but the two layouts differ in field types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
    public struct VarSorElemDSP
	{
        public float fTime;
        public float fFreq;
        public int nReserved1;
        [NonSerialized]
		public const int ByteSize = 12;
	}

	/// <summary>
	/// ByteSize 16 counts two ints, the signalType field and a float at 4 bytes each. It holds only
	/// while DIOSignalType marshals as a 4-byte value.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
    public struct VCSDIOLimit
	{
        public int nChanID;
        public int nDigitalOutID;
        public DIOSignalType signalType;
        public float duration;
        [NonSerialized]
		public const int ByteSize = 16;
	}

	/// <summary>
	/// ByValArray with SizeConst = 45 marshals the array inline as 45 floats, 180 bytes, rather
	/// than as a pointer. A default instance of this struct holds a null array reference.
	/// </summary>
	[Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ThreeHarmonicArray
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
        public float[] threeHarmonicsArray;
    }

    /// <summary>
    /// It holds two strings and a ShakerData value with no layout attribute. It is a managed record
    /// rather than a fixed binary block.
    /// </summary>
    [Serializable]
    public struct TestGroupShakerData
    {
        public string Manufacturer;
        public string ShakerName;
        public ShakerData Data;
    }

    /// <summary>
    /// This is a managed aggregate with no layout attribute, so it has no fixed byte size. Because
    /// most fields are lists or arrays, copying this struct copies the references, and both copies
    /// then share and mutate the same lists.
    /// </summary>
    public struct VCSStructInfo
    {
        public ChannelLimitCollection channelLimit;
        public List<ScheduleEntry> scheduleList;
        public List<SpiderEvent> eventList;
        public List<ProfileElemDsp> profileElemList;
        public float fProfileRMS;
        public byte[] HSignal;
        public List<DwellListHeader> dwellHeaderList;
        public List<DwellListItem> dwellItemList;
        public SecondOutputSetupDSP secondOutput;
        public AdvancedProfile randomPretestProfile;
        public int nVcsType;

        /// <summary>
        /// Each header field here sits beside a list of its element type, such as transitionHeader
        /// with transitionCurve. Nothing in the struct ties the header's values to the list's
        /// length, so the code that fills them must keep the two consistent.
        /// </summary>
        public TransitHeaderDSP transitionHeader;
        public List<TransitElemDSP> transitionCurve;

        public CompressRateHeaderDSP compressRateHeader;
        public List<CompressRateElemDSP> compressRates;

        public DCOffsetHeaderDSP dcOffsetHeader;
        public List<DCOffsetElemDSP> dcOffsets;

        public RampRateHeaderDSP rampRateHeader;
        public List<RampRateElemDSP> rampRates;
        public AdvancedProfile SorRorTonesInfo;
        public int harmonicNumber;
        public MultiSineHeader multiSineHeader;
        public List<MultiSineElem> multiSineElems;
        public ShockElementInfo shockProfile;
        public List<AdvLimitVirtualChannel> advLimitVirtualChannels;

        /// <summary>
        /// This count is stored apart from the MIMO lists below. It can disagree with
        /// mimoProfileElemList.Count, mimoProfileRMS.Count and the other lists unless they are
        /// updated together.
        /// </summary>
        public int mimoProfileNum;
        public List<List<ProfileElemDsp>> mimoProfileElemList;
        public List<float> mimoProfileRMS;
        public List<AdvancedProfile> mimoSorTonesInfoList;
        public List<ShockElementInfo> mimoShockProfileList;
        public OctaveControlParam octaveControlParam;
        public bool isRunFat;
        public byte[] HSSignal;
    }

    /// <summary>
    /// Sixteen 4-byte ints give the 64 bytes in ByteSize, and fields are laid out in declaration
    /// order starting with nTotalSize. Most entries are sizes named after sections that also appear
    /// in VCSStructInfo. Reordering them changes every later offset, and adding one requires
    /// raising ByteSize by 4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
    public struct VCSStructHeaderDSP
    {
		public int nTotalSize;
		public int nVCSType;
		public int nScheduleSize;
		public int nEventActionSize;
		public int nProfileSize;	
		public int nChannelLimitSize;
		public int nHSignalSize;
		public int nSencondOutputSize;
		public int nDwellListSize;
		public int nRandomPretestSize; 
		public int nSRSProfileSize;
        public int nTransitionSize;
        public int nCompressRateSize;
        public int nDCOffsetSize;
        public int nRampUpRateSize;
        public int nHSSignalSize;
        [NonSerialized]
		public const int ByteSize = 64;
    }

    /// <summary>
    /// It pairs one Z-axis column value with an array of Y values. The yData array has no MarshalAs
    /// attribute, unlike the fixed-size array in ThreeHarmonicArray.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [Serializable]
    public struct ThreeDimFrame
    {
        public AoLocalColumnDSP LocalColumnZ;
        public double[] yData;
    }

    /// <summary>
    /// The seven members take implicit values from SecretParams at 0 to EventParams at 6.
    /// default(UpdateConfigParamsType) is therefore SecretParams.
    /// </summary>
    public enum UpdateConfigParamsType
    {
        SecretParams,
        TempHumParams,
        PIDParams,
        ChamberControlParams,
        ScheduleParams,
        TempHumProfileParams,
        EventParams
    }

    /// <summary>
    /// Time is 0, and each RPM source is followed by its Up and Down variants, giving RPM1 = 1
    /// through RPM2_Down = 6. ForSignal is 7 and Undefined is 8. A default-initialized value is
    /// Time, not Undefined.
    /// </summary>
    public enum ThreeDimZAxisType
    {
        Time = 0,
        RPM1,
        RPM1_Up,
        RPM1_Down,
        RPM2,
        RPM2_Up,
        RPM2_Down,
        ForSignal,
        Undefined
    }

    /// <summary>
    /// Each member's value equals its point count. For example, (int)VCSBlockSizePoints.points2K is
    /// 2048, so a cast yields the block length directly. All four values are powers of two from 512
    /// to 4096.
    /// </summary>
    public enum VCSBlockSizePoints
    {
        points512 = 512,
        points1K  = 1024,
        points2K  = 2048,
        points4K  = 4096
    }

    /// <summary>
    /// The implicit values run from Stop at 0 to Complete at 4. A default-initialized value reads
    /// as Stop.
    /// </summary>
    public enum VCSPreStatus
    {
        Stop,
        MeasureNoise,
        IncreaceLevel,
        CloseLoop,
        Complete
    }

    /// <summary>
    /// None is set to -1, so FRF becomes 0 and SRS becomes 4. default(UserDefineLimitType) is
    /// therefore FRF rather than None, and "no limit" must be assigned explicitly.
    /// </summary>
    public enum UserDefineLimitType
    {
        None = -1,
        FRF,
        COH,
        Spectrum,
        APS,
        SRS
    }

    /// <summary>
    /// SHOCK_SYSTEM is fixed at 0, and NONE_SYSTEM falls in the middle at 4 rather than at either
    /// end. ROR_SYSTEM is 5 and SINE_OSC_SYSTEM, the last, is 13. A default-initialized value is
    /// SHOCK_SYSTEM, not NONE_SYSTEM.
    /// </summary>
    public enum VcsSystemType
    {
        SHOCK_SYSTEM = 0,
        RANDOM_SYSTEM,
        SINE_SYSTEM,
        SPS_SYSTEM,
        NONE_SYSTEM,
        ROR_SYSTEM,
        SOR_SYSTEM,
        SROR_SYSTEM,
        RSS_SYSTEM,
        TTH_SYSTEM,
        RSTD_SYSTEM,
        MPS_SYSTEM,
        LTH_SYSTEM,
        SINE_OSC_SYSTEM
    }
    #endregion

    /// <summary>
    /// The implicit values are InActive 0, Active_Ready 1 and Active_Running 2. A
    /// default-initialized value reads as InActive.
    /// </summary>
    public enum TestStatus
    {
        InActive,
        Active_Ready,
        Active_Running
    }

    /// <summary>
    /// Sine is fixed at 0, and the rest follow in order up to DecayedSine at 7. A
    /// default-initialized value is Sine.
    /// </summary>
    public enum WaveletType
    {
        Sine = 0,
        Hann,
        Exponential,
        Rectangular,
        UniformRandom,
        ShapedRandom,
        UserDefined,
        DecayedSine
    }
}
