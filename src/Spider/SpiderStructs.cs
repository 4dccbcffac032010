/*
 * Declares value records laid out for marshalling to and from unmanaged memory, and the
 * enumerations of test types, modules, switches, alarms and UI choices that go with them. Many
 * fixed-layout records carry a ByteSize constant equal to the total of their 4-byte fields, which
 * can be checked against the field list. Every field marked ByValArray must hold an array of
 * exactly its SizeConst length before marshalling. Structs such as MIMORandomSettings and the
 * schedule records hold managed references and are not fixed layouts. MeasurementConfigType and
 * MeasurementConfigTypeEx share many member names but not their numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// ByteSize matches the marshalled size. The six Int32 fields give 24 bytes, and the arrays add
    /// (45 + 405 + 9 + 9 + 15 + 15 + 15 + 135 + 135) × 4 = 783 × 4 = 3132 bytes, for 3156 in all.
    /// Every field is 4 bytes wide, so no padding is inserted.
    /// </summary>
    [Serializable]
    public struct HarmonicElemDSP
    {
        public Int32 nCurStage;
        public Int32 nFreqNum;
        public Int32 nAvrNum;
        public Int32 nAvrCount;
        public Int32 nValidIndexNum;
        public Int32 nReserved;

        /// <summary>
        /// The marshaller rejects an embedded array whose length differs from SizeConst. Each
        /// ByValArray field here must therefore be given an array of exactly that length before
        /// conversion, and a defaulted instance starts with all of them null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 45)]
        public Int32[] pValidIndex;

        /// <summary>
        /// 405 and 135 are numerically 45 × 9 and 15 × 9, the lengths of pValidIndex, of the
        /// 15-element arrays and of the 9-element pThd and pThdn.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 405)]
        public float[] pGyy;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] pThd;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] pThdn;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public float[] pFreq;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public Int32[] pLeftIndex;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public float[] pCurIndex;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 135)]
        public float[] pTureGyy;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 135)]
        public float[] pTurePeak;

        /// <summary>
        /// Being a const, ByteSize takes no space in the record and never enters serialized or
        /// marshalled data.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 3156;
    }


    /// <summary>
    /// Four Int32 fields, 16 bytes in sequence, which equals ByteSize.
    /// </summary>
    public struct HarmonicHeaderDSP
    {
        public Int32 nReadIndex;
        public Int32 nWriteIndex;
        public Int32 nReadCount;
        public Int32 nWriteCount;
        public const int ByteSize = 16;
    };


    /// <summary>
    /// Four 4-byte ints, 16 bytes in declaration order; no ByteSize constant is declared here.
    /// </summary>
    public struct HarmonicsSuppressionHeader
    {
        public int nTotalSize;
        public int nHSChannel;
        public int nHSMode;
        public int nReserved0;
    }


    /// <summary>
    /// Pack = 1 puts every field directly after the previous one with no alignment padding.
    /// Marshalling keeps the host byte order, so the ushort, long and Int32 fields need converting
    /// wherever IEEE 1588 network-order bytes are read or written.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Header1588
    {
        public Byte PortAndMsgType;  //TsnType is stored   
        public Byte ResvAndVerPTP;
        public ushort MsgLength;  //6
        public Byte SyncDomainNum;
        public Byte Reseved1;
        public ushort FlagField;  //10
        public long CorrField;  //12
        public Int32 Reseved2;  //20
        public PortIdentity1588 SrcPortIdentity;  //24
        public ushort SeqId;  //34
        public Byte CtrlField;  //36
        public Byte LogMsgInterval;  //37
    }


    /// <summary>
    /// These are separate codes, not bit flags. HighAbort | LowAbort gives 4 | 8 = 12, which is
    /// LowAbortAlarm rather than HighLowAbort (9), so each combination has to be chosen as its own
    /// member.
    /// </summary>
    public enum HighLowLimitType
    {
        None = 0x00000000,
        HighAbort = 4,
        LowAbort = 8,
        HighLowAbort = 9,
        HighLowAbortAlarm = 10,
        HighAbortAlarm = 11,
        LowAbortAlarm = 12,
    }


    /// <summary>
    /// Eight ints (five named plus three reserved) give 32 bytes, and twenty-four floats (six named
    /// plus eighteen reserved) give 96 bytes, totalling the 128 in ByteSize. Both reserved arrays
    /// need their exact SizeConst length before marshalling.
    /// </summary>
    public struct HostHMatrixHeader
    {
        public int nTotalSize;
        public int nHRows;
        public int nHColumns;
        public int nBlockSize;

        public int nMultiResolutionRate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public int[] nReserved;
        public float fSampleRate;
        public float fLowFreq;
        public float fHighFreq;
        public float fCurControlRMS;

        public float fLowFreq1;
        public float fHighFreq1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
        public float[] fReserved;

        [NonSerialized]
        public const int ByteSize = 128;
    }


    /// <summary>
    /// Twenty-four named 4-byte fields plus the eight reserved Int32 values make 32 × 4 = 128
    /// bytes, the ByteSize value. Float and Int32 share a size, so each offset is fixed by field
    /// order alone.
    /// </summary>
    public struct HostMIMOControlList
    {
        public Int32 nControlChannelNumber;
        public Int32 nDriveChannelNumber;
        public Int32 nControlType;
        public Int32 nProfileMatrixType;

        public Int32 nPretestType;
        public Int32 nAbortType;
        public Int32 nWeightControl;
        public Int32 nHAvrNum;

        public float fHUpdateRatio;
        public float fSVDRatio;
        public Int32 nSequentialPretest;
        public Int32 nControlNullFlag;

        public Int32 nTempPretestFlag;
        public Int32 nExtendSRS;
        public Int32 nMinEnergyControlFlag;
        public float fMinEnergyControlFreq;

        public Int32 nSlaveControlFlag;
        public Int32 nPretestProfileFlag;
        public Int32 nCOLAOutput;
        public Int32 nMISOMainControlID;

        public Int32 nMISOControlMode;
        public Int32 nMDOFTWRFlag;
        public Int32 nMISODirection;
        public Int32 nMIMO6DOF;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Int32[] nReserved;
        [NonSerialized]
        public const int ByteSize = 128;
    }


    /// <summary>
    /// Sixteen UInt32 fields, so ByteSize = 16 × 4 = 64 bytes. Only the first five carry named
    /// values; the eleven nReserved fields hold their places in the layout.
    /// </summary>
    [Serializable]
    public struct IPADSettingHeader
    {
        public UInt32 nValidFlag;
        public UInt32 nTotalLength;
        public UInt32 nShockSettingLength;
        public UInt32 nBlackBoxDisplayConfigLength;

        public UInt32 BlackBoxDisplayElemNum;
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

        [NonSerialized]
        public const int ByteSize = 16 * sizeof(UInt32);
    }


    /// <summary>
    /// Eight UInt32 values, 32 bytes in sequence. Each address-like field, such as nIp or nMask, is
    /// a single 32-bit integer, and no ByteSize constant is declared.
    /// </summary>
    public struct IPConfig
    {
        public UInt32 nFlag;
        public UInt32 nDHCP;
        public UInt32 nIp;
        public UInt32 nMask;

        public UInt32 nGateWay;
        public UInt32 nFirmwareVersion;
        public UInt32 nReserve3;
        public UInt32 nReserve4;
    }


    /// <summary>
    /// Any() is declared as an instance member, so a call through an IRunLogCollection reference
    /// binds to the implementation. C# picks the LINQ Enumerable.Any extension only when no
    /// instance method fits.
    /// </summary>
    public interface IRunLogCollection : IEnumerable<RunLogRowData>
    {
        bool Any();
        void Add(RunLogRowData data);
        void AddRange(IEnumerable<RunLogRowData> collection);
        void Clear();
        void ReplaceLast(RunLogRowData data);
        RunLogRowData LastRunLogRow { get; }
        IEnumerable<RunLogRowData> GetBriefRunLog();
    }


    /// <summary>
    /// Center is 0, so a defaulted field reads as Center; Left and Right take the implicit values 1
    /// and 2.
    /// </summary>
    public enum ImportedWaveformAlignment
    {
        Center = 0,
        Left,
        Right,
    }


    /// <summary>
    /// Members take implicit values from 0, so SwitchN equals N − 1: Switch1 is 0 and Switch22 is
    /// 21.
    /// </summary>
    public enum In_Board_Digital_In
    {
        Switch1,
        Switch2,
        Switch3,
        Switch4,
        Switch5,
        Switch6,
        Switch7,
        Switch8,
        Switch9,
        Switch10,
        Switch11,
        Switch12,
        Switch13,
        Switch14,
        Switch15,
        Switch16,
        Switch17,
        Switch18,
        Switch19,
        Switch20,
        Switch21,
        Switch22,
    }


    /// <summary>
    /// Sixteen 4-byte fields give ByteSize = 64; ControlWeightingSum is a float of the same width
    /// as the UInt32 fields. Widening any field to 8 bytes would make that constant disagree with
    /// the layout.
    /// </summary>
    public struct InitialInfo
    {
        public UInt32 TotalSignalCount;
        public UInt32 StreamSignalCount;
        public UInt32 DisplaySignalCount;
        public UInt32 RecordToNASFlag;

        public UInt32 DAQConfigLength;
        public UInt32 DAQClearOffsetFlag;                                //  Automatically clear offset TDC flag
        public UInt32 StreamExtractRate;
        public UInt32 BlockResolution;

        public UInt32 MailConfigLength;
        public UInt32 NeedOverwriteBlackbox;
        public UInt32 SpiderNum;
        public UInt32 SlaveSpiderID;

        public float ControlWeightingSum;
        public UInt32 SpiderHDataLength;
        public UInt32 AdvancedRunlogInfoLen;
        public UInt32 Expand;

        [NonSerialized]
        public const int ByteSize = 16 * sizeof(UInt32);
    }


    /// <summary>
    /// Sixteen UInt32 values, 64 bytes as ByteSize states, laid out in declaration order.
    /// </summary>
    public struct InitialInfoExpand
    {
        public UInt32 SaveSettings;      //Save settings flag;
        public UInt32 DIODefaultState;
        public UInt32 IPADBufferLength;
        public UInt32 SignalNameLength;
        public UInt32 TEMProfileSize;
        public UInt32 HUMProfileSize;
        public UInt32 SaveHMaxtrixSize;
        public UInt32 nPreInfoBuffer;

        public UInt32 nVCSMixSystem;      //To record the combined control parameters of DI3 and DI5 (if DI3 is not ready)
        public UInt32 nSineCSASize;
        public UInt32 RecordSettingSize;
        public UInt32 nVirtualChannelListSize;

        public UInt32 SignalNameSizeExFlag;      //If using runlog in the back end; the master and slave version need to be identical; otherwise set this flag to 1;
        public UInt32 nMIMOControlStructSize;
        public UInt32 nSGVCStructSize;      //calibration parameters of the Strain Gauge virtual channels
        public UInt32 Expand;

        [NonSerialized]
        public const int ByteSize = 16 * sizeof(UInt32);
    }


    /// <summary>
    /// Thirty-two 4-byte fields, four of them floats, make 128 bytes, the result of 32 ×
    /// sizeof(UInt32). Adding a field without taking over an existing slot changes the size, so
    /// ByteSize would have to follow.
    /// </summary>
    public struct InitialInfoExpandEx
    {
        public UInt32 ContinueUnfinishedTestStructSize;        //length for saving and resuming from pause or stop tests
        public UInt32 AcousticControlStructSize;
        public UInt32 DigitalOutputBeforeTestStartStructSize;

        public UInt32 AnybusParamsStructSize;
        public UInt32 MIMOPretestProfileSize;
        public UInt32 PeakDisplaySign;             //Peak or Amplitude
        public UInt32 MISODriveNum;                //Number of Drives to be Generated

        public UInt32 RCMScheduleSize;
        public UInt32 TestHashCode;
        public UInt32 SRSNotchingFlag;
        public UInt32 StopEventFlag;

        public UInt32 SRSUpSamplingFlag;            //VCS SRS基频谐波抬升标志位
        public UInt32 VRFlag;
        public UInt32 nVCSDIOLimitSize;
        public UInt32 nVCSDIOLimitFlag;
        public UInt32 nMDOFTWRFlag;
        public UInt32 nVCSLowPassFilterFlag;
        public float fLowpassFrequency;
        public UInt32 nMIMOSORStructSize;
        public float fStreamSampleRate;

        public UInt32 nChannelLossDetectionSize;
        public UInt32 nSRLimitFastFlag;
        public UInt32 nEnableHarmonicCOLA;
        public UInt32 nNoneLinearControlFlag;

        public float fPFFilterBandWidth;
        public UInt32 nPFFilterOrder;
        public UInt32 nEnableDisplacementControlChannel;
        public UInt32 nUseValidDwellCount;

        public UInt32 nFvSignalFlag;
        public float fSaveSecsInPreTest;
        public UInt32 nEnableHS;
        public UInt32 Expand;

        [NonSerialized]
        public const int ByteSize = 32 * sizeof(UInt32);
    }


    /// <summary>
    /// Sixteen UInt32 values, two named and fourteen reserved, for 64 bytes.
    /// </summary>
    public struct InitialInfoForSpiderM
    {
        public UInt32 PlcDataLength;
        public UInt32 BlackboxFlag;
        public UInt32 Reserved0;
        public UInt32 Reserved1;
        public UInt32 Reserved2;
        public UInt32 Reserved3;

        public UInt32 Reserved4;
        public UInt32 Reserved5;
        public UInt32 Reserved6;
        public UInt32 Reserved7;
        public UInt32 Reserved8;
        public UInt32 Reserved9;

        public UInt32 Reserved10;
        public UInt32 Reserved11;
        public UInt32 Reserved12;
        public UInt32 Reserved13;

        [NonSerialized]
        public const int ByteSize = 16 * sizeof(UInt32);
    }


    /// <summary>
    /// Eight 4-byte fields, 32 bytes in declaration order; no ByteSize constant is declared.
    /// </summary>
    public struct InputElement
    {
        public Int32 nControl;
        public Int32 nType;
        public Int32 nEnable;
        public float fGain;

        public float fOffset;
        public Int32 nReserved0;
        public Int32 nReserved1;
        public Int32 nReserved2;
    }


    /// <summary>
    /// Thirty-two implicit values from 0 to 31, so SwitchN equals N − 1: Switch32 is 31.
    /// </summary>
    public enum In_Board_Relay_Out
    {
        Switch1,
        Switch2,
        Switch3,
        Switch4,
        Switch5,
        Switch6,
        Switch7,
        Switch8,
        Switch9,
        Switch10,
        Switch11,
        Switch12,
        Switch13,
        Switch14,
        Switch15,
        Switch16,
        Switch17,
        Switch18,
        Switch19,
        Switch20,
        Switch21,
        Switch22,
        Switch23,
        Switch24,
        Switch25,
        Switch26,
        Switch27,
        Switch28,
        Switch29,
        Switch30,
        Switch31,
        Switch32,
    }


    /// <summary>
    /// Eight 4-byte fields follow fileGuid in declaration order; the record declares no explicit
    /// layout attribute or ByteSize.
    /// </summary>
    [Serializable]
    public struct LongWaveFileHeader
    {
        public DSPGuid fileGuid;

        public Int32 nTotalSize;
        public Int32 nRepeatNum;
        public float fFileSampleRate;
        public float fQuietZoneTime;

        public float fDataFactor;
        public Int32 param3;
        public Int32 param4;
        public Int32 nBlockSize;
    }

    /// <summary>
    /// Settings bundle holding strings, lists, a dictionary and other structs, so it is not a
    /// fixed-layout record. Copying the struct copies only references, so two copies share the same
    /// Pretest_ProfileEntries, ProfileDict and other collections. A defaulted instance has every
    /// collection and string null.
    /// </summary>
    public struct MIMORandomSettings
    {
        public int PreTest_Mode;
        public double PreTest_InitDrive;
        public double PreTest_MaxDrive;
        public double PreTest_Response;
        public string PreTest_FileName;
        public int PreTest_MIMO_SignalType;
        public int PreTest_MIMO_OutputType;
        public bool PreTest_MIMO_Sequential;
        public int PreTest_MIMO_Average;
        public bool PreTest_MIMO_UseMR;
        public int PreTest_MIMO_MRValue;
        public bool Pretest_EnableDriveRMS;
        public List<List<ProfileElemDsp>> Pretest_ProfileEntries;
        public List<double> Pretest_ProfileRMS;
        public List<double> Pretest_ControlRMS;
        public Dictionary<int, System.Collections.IList> ProfileDict;
        public MIMOControlMode VCS_MIMO_Profile_Type;
        public int VCSGeneral_OverlapRatio_Index;
        public int VCSGeneral_BlockSize;
        public double VCSGeneral_SamplingRate;
        public int VCSGeneral_RandomRampUpType;
        public double HUpdateRatio;
        public int Shaker_MIMOConfig_MaxIndex;
        public double Shaker_MIMOConfig_ConditionNum;
        public string Shaker_MIMOCurrentConfigName;
        public System.Collections.IList Shaker_MIMOCurrentConfigContent;
        public string Shaker_ManufacName;
        public string Shaker_Name;
        public ShakerData Shaker_Data;
        public MIMOShakerTableConfigType Shaker_TableType;
        public bool RecordInPretest;
        public string RecordPrefix;
        public bool isMIMOSine;
    }


    /// <summary>
    /// Five doubles, 40 bytes in sequence; copies are independent because every field is a value.
    /// </summary>
    [Serializable]
    public struct MIMOSoRToneData
    {
        public double peak;
        public double phase;
        public double highAbort;
        public double lowAbort;
        public double freq;
    }


    /// <summary>
    /// Both is 0, so a defaulted value shows both parts.
    /// </summary>
    public enum MSCCompositeWindowDisplayMode
    {
        Both,
        CompositeOnly,
        StatusOnly,
    }


    /// <summary>
    /// Implicit values run from SetLevel = 0 to DecSpeed = 15. Inserting a member in the middle
    /// renumbers every later one, which changes any stored integer.
    /// </summary>
    public enum MSCControlButtonType
    {
        SetLevel,
        LevelUp,
        LevelDown,
        RestoreLevel,
        ResetAverage,
        NextScheduleEntry,
        SetFrequency,
        Record,
        Pause,
        SaveSignal,
        HoldSweep,
        ReleaseSweep,
        UpSweep,
        DownSweep,
        IncSpeed,
        DecSpeed,
    }


    /// <summary>
    /// Members combine with |; for example ParameterList | ShakerImage = 1 | 4 = 5. All is 0xFFFF,
    /// which sets the four defined bits and twelve more, so HasFlag(All) is true only when all
    /// sixteen bits are set. Testing a single member is done with value &amp; member.
    /// </summary>
    [Flags]
    public enum MSCNumericWindowSaveType
    {
        None = 0x00000000,
        ParameterList = 0x00000001,
        ButtonList = 0x00000002,
        ShakerImage = 0x00000004,
        ControlPanelStatus = 0x00000008,
        All = 0xFFFF,
    }


    public enum MSCParamType
    {
        TestAttribute,
        TestStatus,
        SignalAttribute,
    }


    /// <summary>
    /// Implicit values run from CtrlPeak = 0 to DisplacementPkPk = 14.
    /// </summary>
    public enum MSCTestStatusType
    {
        CtrlPeak,
        DemantPeak,
        CtrlRMS,
        DemandRMS,
        Frequency,
        CurrentLevel,
        CurrentDrive,
        FullLevelTime,
        TotalElapsedTime,
        SweepRate,
        ElapsedCycle,
        TotalCycle,
        RemainingTime,
        VelocityPk,
        DisplacementPkPk,
    }


    /// <summary>
    /// With Pack = 1 the record is 8 bytes: the 4-byte ManageTLVHeader1588, the 2-byte ManageId and
    /// two single bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ManageTLVDefault1588
    {
        public ManageTLVHeader1588 Header;  //4B
        public UInt16 ManageId; //used to indicate the manage methods etc read and write ,  
        public byte DomainNumber;  //management from which domain  1
        public byte Reserved1;
    }


    /// <summary>
    /// Two UInt16 values, 4 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ManageTLVHeader1588
    {
        public UInt16 TLVType; //It is a fixed value  indicating the flag for colla to be collected
        public UInt16 Length; //length of the entire tlv structure  4+
    }


    /// <summary>
    /// The ushort base type lets a member be cast straight into the UInt16 ManageId field without
    /// narrowing; 0x2007 is 8199 in decimal.
    /// </summary>
    public enum ManagementId1588 : ushort
    {
        NULL_MANAGEMENT = 0,
        DOMAIN = 0x2007,
    }


    /// <summary>
    /// Values fall in three bands: 1 to 41, 100 to 110 (0x64 to 0x6E) and 200 to 224. The same
    /// names carry other numbers in MeasurementConfigTypeEx: VCS_Shock is 3 here and 4 there, and
    /// VCS_Sine is 4 here and 7 there. Converting between the two by casting the integer therefore
    /// gives a different test type, while mapping by name keeps it. Some members, such as CSA_FFT
    /// and PA_General, exist only here.
    /// </summary>
    public enum MeasurementConfigType //  having naming DSA consistent, and none zero consistent with measurement type
    {
        None = 0x00000000,

        CSA_FFT = 0x00000001,
        VCS_Random = 0x00000002,
        VCS_Shock = 0x00000003,
        VCS_Sine = 0x00000004,
        VCS_TTH = 0x00000005,
        VCS_SRS = 0x00000006,
        VCS_SineOscillator = 0x00000007,
        VCS_TDR = 0x00000008,
        VCS_AcousticControl = 9,
        HaltHass = 10,
        PA_General = 11,
        WFE_General = 12,
        RT_FFT = 13,
        RT_DataCondation = 14,

        DSA_Acoustic = 15,
        DSA_OrderTracking = 16,
        DSA_MotorVibration = 17,
        VCS_RORSOR = 18,
        VCS_RSTD = 19,
        VCS_SineReduction = 20,
        VCS_MultiSine = 21,
        VCS_ShockOnRandom = 22,

        MIMO_Random = 23,
        MIMO_Sine = 24,
        MIMO_Shock = 25,
        MIMO_TWR = 26,

        MDA_ImportFRF = 27,
        MDA_HammerImpact = 28,
        MDA_MIMO_FRF = 29,
        MDA_MIMO_NormalModes = 30,
        MDA_MIMO_SSSine = 31,
        MDA_OMA = 32,
        MIMO_SRS = 33,
        MIMO_TTH = 34,

        VCS_SineBeatSeismic = 35,
        VCS_BFT = 36,
        VCS_EDR = 37,

        MESA_Random = 38,
        MESA_Sine = 39,
        MESA_RORSOR = 40,
        VCS_SBD = 41,

        TCS_Acc = 0x00000064,          //increase 100 to build module menu, preventing from blinking, and make coding easy for semantic
        TCS_Vel = 0x00000065,
        TCS_Displ = 0x00000066,
        DSA_RotorDynamics = 0x00000067,
        VCS_Earthquake = 0x00000068,
        DSA_TachoTracking = 0x00000069,
        VCS_ResonantSearch = 0x0000006A,

        DSA_RotorBalance = 0x0000006B,                // TestMode = 107
        DSA_PowerSystemStabilizer = 0x0000006C,   // TestMode = 108
        DSA_DataRecordOnly = 0x0000006D,          // Test Mode = 109

        TCS_Ruby = 0x0000006E,          // TestMode = 110

        THV_Random = 200,
        THV_Shock = 201,
        THV_Sine = 202,
        THV_TTH = 203,
        THV_SRS = 204,
        THV_SineOscillator = 205,
        THV_TDR = 206,
        THV_RORSOR = 207,
        THV_RSTD = 208,
        THV_MultiSine = 209,
        THV_ShockOnRandom = 210,

        THV_THC = 211,
        THV_HaltHass = 212,
        THV_Earthquake = 213,

        MDOF_Random = 214,
        MDOF_Sine = 215,
        MDOF_TWR = 216,

        MDA_COCOHammerImpact = 217,
        MDA_COCOOMA = 218,
        MIMO_SOR = 219,
        SixDOF_Random = 220,
        SixDOF_Sine = 221,
        SixDOF_TWR = 222,
        SSQ_JJG948 = 223,
        SSQ_JJG1174 = 224,
    }


    //change enum type of MeasurementConfigType to "int", because many codings need mathematical calcution!
    public enum MeasurementConfigTypeEx
    {
        /// <summary>
        /// Values run consecutively from 2 to 0x4D (77), with None as 0 and no member for 1. Each
        /// Description text can be read by reflection through
        /// System.ComponentModel.DescriptionAttribute. HaltHass and THV_HaltHass share the text
        /// "Halt/Hass", so a reverse lookup from description to member cannot tell them apart.
        /// </summary>
        [System.ComponentModel.Description("None")]
        None = 0x00000000,

        [System.ComponentModel.Description("VCS(Random)")]
        VCS_Random = 0x00000002,

        [System.ComponentModel.Description("VCS(SORROR)")]
        VCS_SORROR = 0x00000003,

        [System.ComponentModel.Description("VCS(Classic Shock)")]
        VCS_Shock = 0x00000004,

        [System.ComponentModel.Description("VCS(TTH)")]
        VCS_TTH = 0x00000005,

        [System.ComponentModel.Description("VCS(SRS)")]
        VCS_SRS = 0x00000006,

        [System.ComponentModel.Description("VCS(Swept Sine)")]
        VCS_Sine = 0x00000007,

        [System.ComponentModel.Description("VCS(RSTD)")]
        VCS_RSTD = 0x0000008,

        [System.ComponentModel.Description("VCS(Sine Oscillator)")]
        VCS_SineOscillator = 0x00000009,

        [System.ComponentModel.Description("VCS(TWR)")]
        VCS_TDR = 0x0000000A,

        [System.ComponentModel.Description("Halt/Hass")]
        HaltHass = 0x0000000B,

        [System.ComponentModel.Description("TCS(Acc)")]
        TCS_Acc = 0x0000000C,

        [System.ComponentModel.Description("VCS(Multi Sine)")]
        VCS_MultiSine = 0x0000000D,

        [System.ComponentModel.Description("VCS(Transient Random)")]
        VCS_ShockOnRandom = 0x0000000E,

        [System.ComponentModel.Description("DSA(FFT)")]
        DSA_FFT = 0x0000000F,

        [System.ComponentModel.Description("DSA(Acoustic)")]
        DSA_Acoustic = 0x00000010,

        [System.ComponentModel.Description("DSA(Motor Vibration)")]
        DSA_MotorVibration = 0x00000011,

        [System.ComponentModel.Description("DSA(Order Tracking)")]
        DSA_OrderTracking = 0x00000012,

        [System.ComponentModel.Description("DSA(Sine Reduction)")]
        DSA_SineReduction = 0x00000013,

        [System.ComponentModel.Description("DSA(Sweep Sine FRF)")]
        DSA_SineOscillator = 0x00000014,

        [System.ComponentModel.Description("CoCo RealTime-FFT")]
        RT_FFT = 0x00000015,

        [System.ComponentModel.Description("CoCo RealTime-Data Condition")]
        RT_DataCondation = 0x00000016,

        [System.ComponentModel.Description("MDA(Import Signal Data)")]
        MDA_ImportFRF = 0x00000017,

        [System.ComponentModel.Description("MDA(Hammer Impact)")]
        MDA_HammerImpact = 0x00000018,

        [System.ComponentModel.Description("MDA(MIMO FRF)")]
        MDA_MIMO_FRF = 0x00000019,

        [System.ComponentModel.Description("MDA(MIMO Normal Modes)")]
        MDA_MIMO_NormalModes = 0x0000001A,

        [System.ComponentModel.Description("MDA(MIMO Swept&Stepped Sine)")]
        MDA_MIMO_SSSine = 0x0000001B,

        [System.ComponentModel.Description("TCS(Vel)")]
        TCS_Vel = 0x0000001C,

        [System.ComponentModel.Description("TCS(Displ)")]
        TCS_Displ = 0x0000001D,

        [System.ComponentModel.Description("DSA(Rotor Dynamics)")]
        DSA_RotorDynamics = 0x0000001E,

        [System.ComponentModel.Description("VCS(Earthquake)")]
        VCS_Earthquake = 0x0000001F,

        [System.ComponentModel.Description("VCS(SBS)")]
        VCS_SineBeatSeismic = 0x00000020,

        [System.ComponentModel.Description("VCS(Crash Control)")]
        VCS_EDR = 0x00000021,

        [System.ComponentModel.Description("VCS(Sine Reduction)")]
        VCS_SineReduction = 0x00000022,

        [System.ComponentModel.Description("MIMO(Random)")]
        MIMO_Random = 0x00000023,

        [System.ComponentModel.Description("MIMO(Swept Sine)")]
        MIMO_Sine = 0x00000024,

        [System.ComponentModel.Description("MIMO(Shock)")]
        MIMO_Shock = 0x00000025,

        [System.ComponentModel.Description("MIMO(TWR)")]
        MIMO_TWR = 0x00000026,

        [System.ComponentModel.Description("MDA(OMA)")]
        MDA_OMA = 0x00000027,

        [System.ComponentModel.Description("THV(Random)")]
        THV_Random = 0x00000028,

        [System.ComponentModel.Description("THV(SORROR)")]
        THV_SORROR = 0x00000029,

        [System.ComponentModel.Description("THV(Classic Shock)")]
        THV_Shock = 0x0000002A,

        [System.ComponentModel.Description("THV(TTH)")]
        THV_TTH = 0x0000002B,

        [System.ComponentModel.Description("THV(SRS)")]
        THV_SRS = 0x0000002C,

        [System.ComponentModel.Description("THV(Swept Sine)")]
        THV_Sine = 0x0000002D,

        [System.ComponentModel.Description("THV(RSTD)")]
        THV_RSTD = 0x0000002E,

        [System.ComponentModel.Description("THV(Sine Oscillator)")]
        THV_SineOscillator = 0x0000002F,

        [System.ComponentModel.Description("THV(TWR)")]
        THV_TDR = 0x00000030,

        [System.ComponentModel.Description("THV(Multi Sine)")]
        THV_MultiSine = 0x00000031,

        [System.ComponentModel.Description("THV(Transient Random)")]
        THV_ShockOnRandom = 0x00000032,

        [System.ComponentModel.Description("DSA(Tacho Tracking)")]
        DSA_TachoTracking = 0x00000033,

        [System.ComponentModel.Description("THV(THC)")]
        THV_THC = 0x00000034,

        [System.ComponentModel.Description("MIMO(SRS)")]
        MIMO_SRS = 0x00000035,

        [System.ComponentModel.Description("MIMO(TTH)")]
        MIMO_TTH = 0x00000036,

        [System.ComponentModel.Description("VCS(Blade Fatigue Testing)")]
        VCS_BFT = 0x00000037,

        [System.ComponentModel.Description("Halt/Hass")]
        THV_HaltHass = 0x00000038,

        [System.ComponentModel.Description("VCS(Acoustic Control)")]
        VCS_AcousticControl = 0x00000039,

        [System.ComponentModel.Description("THV(Earthquake)")]
        THV_Earthquake = 0x0000003A,

        [System.ComponentModel.Description("MESA(Random)")]
        MESA_Random = 0x0000003B,

        [System.ComponentModel.Description("MESA(Swept Sine)")]
        MESA_Sine = 0x0000003C,

        [System.ComponentModel.Description("MESA(RORSOR)")]
        MESA_RORSOR = 0x0000003D,

        [System.ComponentModel.Description("VCS(Resonance Search")]
        VCS_ResonantSearch = 0x0000003E,

        [System.ComponentModel.Description("MDOF(Random)")]
        MDOF_Random = 0x0000003F,

        [System.ComponentModel.Description("MDOF(Swept Sine)")]
        MDOF_Sine = 0x00000040,

        [System.ComponentModel.Description("MDOF(TWR)")]
        MDOF_TWR = 0x00000041,

        [System.ComponentModel.Description("MDA(COCO Hammer Impact)")]
        MDA_COCOHammerImpact = 0x00000042,

        [System.ComponentModel.Description("MDA(COCO OMA)")]
        MDA_COCOOMA = 0x00000043,

        [System.ComponentModel.Description("MIMO(SoR)")]
        MIMO_SOR = 0x00000044,

        [System.ComponentModel.Description("DSA(Power System Stabilizer)")]
        DSA_PowerSystemStabilizer = 0x00000045,

        [System.ComponentModel.Description("DSA(Rotor Balancing)")]
        DSA_RotorBalancing = 0x00000046,

        [System.ComponentModel.Description("DSA(Data Record Only)")]
        DSA_DataRecordOnly = 0x00000047,

        [System.ComponentModel.Description("Six DOF (Random)")]
        SixDOF_Random = 0x00000048,

        [System.ComponentModel.Description("Six DOF (Swept Sine)")]
        SixDOF_Sine = 0x00000049,

        [System.ComponentModel.Description("Six DOF (TWR)")]
        SixDOF_TWR = 0x0000004A,

        [System.ComponentModel.Description("VCS(Stockbridge Damper)")]
        VCS_SBD = 0x0000004B,

        [System.ComponentModel.Description("SSQ(JJG948)")]
        SSQ_JJG948 = 0x0000004C,

        [System.ComponentModel.Description("SSQ(JJG1174)")]
        SSQ_JJG1174 = 0x0000004D,
    }


    /// <summary>
    /// Serializable value with two TimeSpan fields; a defaulted instance has both at TimeSpan.Zero
    /// and Interval at 0.
    /// </summary>
    [Serializable]
    public struct MeasurementScheduleDayFrequency
    {
        public ScheduleMeasureType DayFrequencyType;
        public int Interval;
        public DayFreqUnit Unit;
        public TimeSpan StartTime;
        public TimeSpan EndTime;
    }


    /// <summary>
    /// A defaulted instance has EnableEndDate false and both dates at DateTime.MinValue.
    /// </summary>
    [Serializable]
    public struct MeasurementScheduleDuration
    {
        public bool EnableEndDate;
        public DateTime StartDate;
        public DateTime EndDate;
    }


    /// <summary>
    /// WeekDay is a List reference, so copies of the struct share one list and a defaulted instance
    /// has it null.
    /// </summary>
    [Serializable]
    public struct MeasurementScheduleFrequency
    {
        public SchedulePeriodType PeriodType;
        public int Interval;
        public List<DayOfWeek> WeekDay;
    }


    /// <summary>
    /// Edit is 0, so a defaulted value means Edit; the others follow in order up to
    /// TwoOnLineAnimation = 10.
    /// </summary>
    public enum ModelViewType
    {
        Edit,
        ModalDataSelection,
        DOFMatch,
        DefaultAnimation,
        ODSAnimation,
        OnLineODSAnimation,
        ComparedAnimation,
        ModelMatch,
        OnlyDisplayModel,
        Shaker,
        TwoOnLineAnimation,
    }


    /// <summary>
    /// None is 0 and the rest follow implicitly, ending with CustomTriangle = 17. Inserting a
    /// member renumbers all later ones and changes any value stored as an integer.
    /// </summary>
    public enum ModelWaveformType
    {
        None,
        Sine,
        Triangle,
        Chirp,
        WhiteNoise,
        TriangleBurstsFord,
        TriangleBurstsEuro,
        Bellcore12,
        Bellcore3,
        Bellcore4,
        SineBeat,
        SineBeat_MultiFreq,
        DoorSlamFord,
        DecayedSine,
        SineBurst,
        HalfSineShock,
        DecayedSine_MultiFreq,
        CustomTriangle,
    }


    /// <summary>
    /// Consecutive values from 0 to 0x1C (28), with no gaps.
    /// </summary>
    public enum ModuleTypeEx  //naming Dsa enum module type consistent
    {
        ModuleNull = 0x00000000,

        ModuleAcquisition = 0x00000001,
        ModuleBlock = 0x00000002,
        ModuleFFT = 0x00000003,
        ModuleAPS = 0x00000004,
        ModuleSRS = 0x00000005,
        ModuleCPS = 0x00000006,
        ModuleFRF = 0x00000007,
        ModuleTacho = 0x00000008,
        ModuleDigitalFilter = 0x00000009,
        ModuleVCSRandom = 0x0000000A,
        ModuleOctave = 0x0000000B,
        ModuleSLM = 0x0000000C,
        ModuleConversion = 0x0000000D,
        ModuleCOH = 0x0000000E,

        ModuleStrainGage = 0x0000000F,

        ModuleOTAcq = 0x00000010,       //OT:OrderTracking 
        ModuleOTTRK = 0x00000011,
        ModuleOTCFS = 0x00000012,
        ModuleOTCOS = 0x00000013,
        ModuleOTRMS = 0x00000014,
        ModuleOTCTRK = 0x00000015,

        ModuleTriggerEvent = 0x00000016,
        ModuleCorrelationEx = 0x00000017,
        ModuleZoomFFTDec = 0x00000018,
        ModuleCepstrum = 0x00000019,
        ModuleBalance = 0x0000001A,
        ModuleSGRosette = 0x0000001B,
        ModuleDecimation = 0x0000001C,
    }


    /// <summary>
    /// Three floats, 12 bytes, which ByteSize computes as 3 × sizeof(float).
    /// </summary>
    public struct MultiSineElem
    {
        public float fFreq;
        public float fReserved0;
        public float fReserved1;

        [NonSerialized]
        public const int ByteSize = 3 * sizeof(float);
    }


    /// <summary>
    /// Four Int32 fields, 16 bytes, matching ByteSize.
    /// </summary>
    public struct MultiSineHeader
    {
        public Int32 nTotalSize;
        public Int32 nEntryNum;
        public Int32 nTonesNum;
        public Int32 nReserved0;

        [NonSerialized]
        public const int ByteSize = 16;
    }


    /// <summary>
    /// Pack = 1 removes padding between the two 260-element char arrays and the fields after them.
    /// Each array must hold exactly 260 elements before marshalling, so a shorter path has to be
    /// padded out and a longer one cannot be stored.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NASAppSettings
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public char[] DefaultRootPath;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public char[] RecordFileRootPath;
        public NASRecordFileSaveType SaveType;//Record Time Type
        public NASDivRecordFileFlag DivFlag; // By Size / By Duration
        public UInt32 DivSize; // By Size in MB / Duration in Seconds
        public UInt32 Reserved7;
        public UInt32 Reserved6;
        public UInt32 Reserved5;
        public UInt32 Reserved4;    //MSC : Pause Before Time in Seconds
        public UInt32 Reserved3;    //LTD : Pause After Time in Seconds
        public UInt32 Reserved2;    //HH : Pause After Time in Seconds
        public UInt32 Reserved1;    //Unused
        public UInt32 Reserved0;    //Unused
    }


    /// <summary>
    /// value / 100 separates the code groups: 0 for the A404 set (1 to 6), 1 for R23 (100 to 105),
    /// 2 for Dehum (200 to 205) and 3 for Custom (300). Offsets inside a group do not line up:
    /// OverHeat is 6 in the first group but 105 and 205 in the others. So value % 100 does not
    /// identify the alarm kind across groups.
    /// </summary>
    public enum LogicAlarmType
    {
        None = 0,
        A404_In_T_H = 1,
        A404_Ex_T_L = 2,
        A404_Ex_T_H = 3,
        A404_In_P_L = 4,
        A404_Ex_P_H = 5,
        A404_OverHeat = 6,
        R23_In_T_H = 100,
        R23_Ex_T_L = 101,
        R23_Ex_T_H = 102,
        R23_In_P_L = 103,
        R23_Ex_P_H = 104,
        R23_OverHeat = 105,
        Dehum_In_T_H = 200,
        Dehum_Ex_T_L = 201,
        Dehum_Ex_T_H = 202,
        Dehum_In_P_L = 203,
        Dehum_Ex_P_H = 204,
        Dehum_OverHeat = 205,
        Custom = 300
    }


    public enum LogicOEMType
    {
        None = 0,
        STI_Comm = 1,
        STI_HH = 2,
        SE = 3,
        SIDA = 4,
    }


    public enum LimitEditType
    {
        PreLimit,
        PostLimit,
    }


    /// <summary>
    /// Numbering starts at 1, so default(MDAConfigType), which is 0, matches no member. Undefine is
    /// 1000, far from the page values 1 to 10.
    /// </summary>
    public enum MDAConfigType
    {
        // Tab页面
        Model3D = 1,  // Model

        // Group页面
        SignalConfig = 2,
        Shape = 3,
        AcqStatus = 4,

        // Shape页面
        Band = 5,

        // Stability页面
        Stability = 6,
        fit = 7,

        // Simulation页面
        TimeAnimation = 8,

        CorrelationShape = 9,

        OMAScaleDatas = 10,

        Undefine = 1000
    }


    /// <summary>
    /// Serializable record of one string and four arrays. A defaulted instance has all of them
    /// null, and copying it shares the arrays.
    /// </summary>
    [Serializable]
    public struct MDACorrelationData
    {
        public string NewDOFs;
        public double[] Mag;
        public double[] Phase;
        public string[] RelatedFEADOFs;
        public double[] Weight;
    }


    public enum MDASaveUFFOption
    {
        None,
        UFF,
        UNV,
    }

    /// <summary>
    /// MagOnly is 0, so a defaulted field of this type reads as MagOnly; VCS_MIMO_Profile_Type in
    /// MIMORandomSettings is one such field.
    /// </summary>
    public enum MIMOControlMode
    {
        MagOnly,
        MagPhase,
        Advanced,
    }

    /// <summary>
    /// Serializable pairing of a uint with an array; copies share the array, and a default instance
    /// holds null channels. Binary serialization of this struct also requires CHStatusDisplayValues
    /// to be serializable.
    /// </summary>
    [Serializable]
    public struct ModuleCHStatus
    {
        public uint sn;
        public CHStatusDisplayValues[] channels;
    }
}
