using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    #region RAPID Support

    #region - Disable State

    /// <summary>
    /// Fixed 12-byte header of three ints; the count field comes first and the two trailing ints
    /// only pad the size that ByteSize reports.
    /// </summary>
    public struct RUNLOGLISTHEADER
    {
        /// <summary>
        /// Must stay equal to the summed field sizes (3 x 4 = 12) because readers step through the
        /// buffer by this constant.
        /// </summary>
        public const int ByteSize = 12;

        public int nRunLogListNum; // amount of log
        public int nRes0;
        public int nRes1;
    }

    /// <summary>
    /// One ramp-rate point as exchanged with the DSP; ByteSize 16 is two floats plus two reserved
    /// ints, so any field added needs ByteSize raised with it.
    /// </summary>
    [Serializable]
    public struct RampRateElemDSP
    {
        /// <summary>
        /// A const is never an instance field, so it is never serialized whether or not
        /// NonSerialized is present.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 16;

        public float fFreq;
        public float fDbValue;
        public int nReserved1;
        public int nReserved2;
    }

    /// <summary>
    /// Header placed ahead of the RampRateElemDSP array; nRampRateNum elements of 16 bytes each are
    /// expected to follow it.
    /// </summary>
    [Serializable]
    public struct RampRateHeaderDSP
    {
        [NonSerialized]
        public const int ByteSize = 16;

        public int nTotalSize;
        public int nRampRateNum;
        public int nReserved1;
        public int nReserved2;
    }

    /// <summary>
    /// Five uints, so ByteSize is 5 x 4 = 20; a sixth field would shift every later offset unless
    /// ByteSize grows too.
    /// </summary>
    public struct RuntimeDevices
    {
        [NonSerialized]
        public const int ByteSize = 5 * 4;

        public uint RuntimeCount;
        public uint SyncDomain;
        public uint SystemFlag;
        public uint ModuleIndexOfSystem;
        public uint Reserved1;
    }

    /// <summary>
    /// Fourteen uints, 56 bytes; this struct has no ByteSize constant, so any size check must be
    /// computed by the caller.
    /// </summary>
    public struct SOFTWARECONFIG
    {
        public uint nFlag;
        public uint nDspValid;
        public uint nDspVersion;
        public uint nMicoValid;
        public uint nMicoVersion;
        public uint nReserve0;
        public uint nReserve1;
        public uint nReserve2;
        public uint nReserve3;
        public uint nReserve4;
        public uint nReserve5;
        public uint nReserve6;
        public uint nReserve7;
        public uint nReserve8;
    }


    /// <summary>
    /// Run-log record exchanged with the DSP. ByteSize is 24 + 4 + 4 + 4 + 4 = 40: the two doubles
    /// (16) plus the two enums, assumed int-sized (8), give 24, and the four 4-byte fields after
    /// them add 16.
    /// </summary>
    [Serializable]
    public struct RunLogDSP
    {
        /// <summary>
        /// Must match the field layout exactly; reordering or retyping a field, for example
        /// widening an enum, changes both the offsets and this total.
        /// </summary>
        public const int ByteSize = 24 + 4 + 4 + 4 + 4;
        public const uint dwSize = 10;

        /// <summary>
        /// Two time stamps as doubles, placed first so that both fall on 8-byte offsets (0 and 8).
        /// </summary>
        public double sys_time;
        public double sch_time;
        public RLEventSource source;
        public RLEventType type;
        public float data;
        public int nReserved0;

        /// <summary>
        /// |+  fCtrlValue: RC Mode: RMS value; HH/GH/RS Mode: Current; ST/TD Mode: DB Value.
        /// |+  fDemandValue: RC Mode: RMS Demand Value; HH/GH/RS Mode: position (rad); ST/TD Mode: profile value
        /// </summary>
        public float fCtrlValue;
        /// <summary>
        /// |+  fCtrlValue: RC Mode: RMS value; HH/GH/RS Mode: Current; ST/TD Mode: DB Value.
        /// |+  fDemandValue: RC Mode: RMS Demand Value; HH/GH/RS Mode: position (rad); ST/TD Mode: profile value
        /// </summary>
        public float fDemandValue;
    }

    #endregion


    //Enumlist

    #region - General Data Type Area

    [Serializable]
    public struct RandomRMSLimit
    {
        public double dAlmLow;
        public double dAlmHigh;
        public double dAbLow;
        public double dAbHigh;
        /// <summary>
        /// OptionalField lets data stored before these dB limits were added still deserialize; the
        /// missing fields then come back as 0.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public double dAlarmLowDB;
        [System.Runtime.Serialization.OptionalField]
        public double dAlarmHighDB;
        [System.Runtime.Serialization.OptionalField]
        public double dAbortLowDB;
        [System.Runtime.Serialization.OptionalField]
        public double dAbortHighDB;

    }

    /// <summary>
    /// Chooses between user limits and multiplied limits, as isUserManual states below.
    /// </summary>
    [Serializable]
    public struct RandomRMSLimitContainer
    {
        /// <summary>
        /// The Container for Random MIMO Level Setter. IF ENABLED USER INPUT, USE USER LIMIT, IF NOT, USE MULTIPIELD LIEMIT
        /// </summary>
        public bool isUserManual; 
        /// <summary>
        /// The mimo control rms limits. ONLY USED WHEN IS USER MANUAL IS ENABLED
        /// </summary>
        public RandomRMSLimit mimoRMSLimit;       
        /// <summary>
        /// The mimo control RMS limits by dB. This parameter usually will not be used
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public bool isManualByDB;
        /// <summary>
        /// Optional as well, so a container saved before this flag existed reads back with it
        /// false.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public bool isManualByPercent;

    }

    /// <summary>
    /// Bit flags that may be OR-combined, for example 3 = NeedResetCSA plus IsSwitchSystem; each
    /// new member needs the next power of two.
    /// </summary>
    [Flags]
    public enum ResetCSAAttributes : int
    {
        NeedResetCSA = 1,
        IsSwitchSystem = 2
    }

    /// <summary>
    /// Saved schedule row; EntryType holds the int value of a ScheduleEntryType.
    /// </summary>
    [Serializable]
    public struct SaveTestSchedule
    {
        public int Enabled;
        public int EntryType;
        public String EntryText;
    }

    [Serializable]
    public struct SaveCustomCursorValues
    {
        /// <summary>
        /// Nested string tables keyed by name; a null dictionary and an empty one are distinct
        /// states after deserialization.
        /// </summary>
        public Dictionary<String, List<List<String>>> CursorValues;
    }

    [Serializable]
    public struct SaveResonanceFrequency
    {
        public String FixDwellDefaultTime;
        public String FixDwellDefaultLevel;
        public String FixDwellDefaultTHD;
        public String TrackedDwellDefaultTracking;
        public String TrackedDwellDefaultLevel;
        public String TrackedDwellDefaultSweepLevel;

        public List<String> FRFSignals;
        public RSDConditions Conditions;
    }

    /// <summary>
    /// Calibration record kept as text fields; IsLittleEndian is an int flag and not a bool, which
    /// keeps the stored type fixed.
    /// </summary>
    [Serializable]
    public struct SaveChannelCalibration
    {
        public String sn;
        public int IsLittleEndian;
        public String Author;
        public String MeterModal;
        public String MeterSerier;
        public String Description;
        public String TimeStamp;
        public String AdjustTime;
        public String BitVersion;
        public String HwVersion;
        public String SwVersion;
        public String FirmwareVersion;
        public String OffsetRef;
        public String GainRef;
        public String ChargeText;
        public String TempText;

        public Dictionary<String,List<List<String>>> ChannelCalibrationTables;
        /// <summary>
        /// Keyed by int; the key meaning is not fixed by this struct.
        /// </summary>
        public Dictionary<int, List<tagInputValidationWithSize>> ChargeResultFound;
        public Dictionary<int, List<tagInputValidationWithSize>> ChargeResultLeft;
    }

    [Serializable]
    public struct SaveShakerInfo
    {
        public double UUTMass;
        public List<String> DriveLabels;
        public List<ShakerLibData> ShakerLibraries;
    }



    [Serializable]
    public struct SaveMeasurementStatus
    {
        public VCSParamsDSP VCSParams;
        public String RunStartTime;
    }



    /// <summary>
    /// Flat block of 28 four-byte fields (28 x 4 = 112). New settings should take a reserved slot
    /// so the size and every offset stay unchanged.
    /// </summary>
    public struct SaveSettings
    {
        public const int ByteSize = 28 * 4;

        // please add more settings in reserved numbers, like nReserved1, nReserved2.....
        public int nSaveWithTimer;
        public float fSaveTimerInterval;
        public int nSave3DSignals; // in old lib, it's reserved.
        public int nSave3DSignalsType;
        /// <summary>
        /// A float here, while older data read this slot as an int through (int) truncation, so 2.7
        /// becomes 2 in that reading.
        /// </summary>
        public float fSave3DSignalInterval;  // in old lib, nSpaceSave is  (int)fSave3DSignalInterval

        public int nSaveAfterTestBegin;
        public int nSaveAfterTestFinish;
        public int nSaveAfterTestPause;
        public int nSaveTimeInterval; // in old lib, it's nSaveTimeDuration

        public int nSaveAfterTestAbort;	//1
        public int nSaveAtSatrtofEntry;
        public int nSaveAtEndofLevel;
        /// <summary>
        /// The same 4-byte slot also carries other meanings, as the comment notes, so the name
        /// alone does not settle how it is read.
        /// </summary>
        public int nSaveListLen;		// specially, [3141]. It's nSaveGSSLen in old lib

        public int nSaveAllPulse; // 8
        public int nReserved2;
        public int nSavePulseExceedAbortLine;
        public int nSaveLastPulse;		// specially  [3141]. It's nSavePLS in old lib

        public int nSaveAllSweep;
        public int nSaveAtSweepDirChange;
        public int nReserved4;
        public int nSaveCycleInterval;		// specially  [3141]. It's nSavePDS in old lib

        public int nSaveAtAvgReach;
        public int nSaveFrameInterval;
        public int nSaveAtTriggered;
        public int nSaveTimerDuration;			//  [3141]. It's nSaveTimeDuration in old lib

        /// <summary>
        /// 0 selects the older description of the save-list fields above; any other value selects
        /// the current one.
        /// </summary>
        public int nSaveListVersion; // old lib is nReserved0. equal 0 is using old version description

        // For GSS Entry save list. To distinate sweep save and single frequency dwell save
        public int nSaveSweepPulseInt;
        public int nSaveStartSweepPulseNum;
    }

    /// <summary>
    /// Six 4-byte fields, 24 bytes; nTotalSize counts only the entry bytes that follow, not this
    /// header.
    /// </summary>
    [Serializable]
    public struct ScheduleHeaderDSP
    {
        /// <summary>
        /// stucture size = 24
        /// </summary>
        /// 
        [NonSerialized]
        public const int ByteSize = 4 + 4 + 4 + 4 + 4 + 4;
        /// <summary>
        /// total byte size of schedule, not include this entry
        /// </summary>
        public int nTotalSize;
        /// <summary>
        ///	entries num
        /// </summary>
        public int nEntrysNum;
        /// <summary>
        /// Temperature SetPoint
        /// </summary>
        public float nR0;
        /// <summary>
        /// reserved num
        /// </summary>
        public int nR1;
        ///<summary>
        /// DB value for make hard sine from this entry
        /// </summary>
        public int nR2;
        /// <summary>
        /// not used
        /// </summary>
        public int nR3;
    }

    /// <summary>
    /// ByteSize 48 equals twelve 4-byte fields; a new field needs ByteSize raised to match.
    /// </summary>
    [Serializable]
    public struct SecondOutputSetupDSP : ILoggable
    {
        [NonSerialized]
        public const int ByteSize = 48;

        public int nOutputType;
        public int nValidFlag;

        public int nMonitorID;
        public int nOutput;
        public float fReverseSensitivity;

        public float fSineAmplitude;

        public float fStartFreq;
        public float fFreqAmp;

        public float fEndFreq;
        public float fEndAmp;

        /// <summary>
        /// For COLA type 2
        /// </summary>
        public int nMainOutputID;
        public float fDCOffset;
    }

    /// <summary>
    /// ByteSize 4 + 4 + 4 + 28 + 16 = 56: three ints, seven floats, and a 4-float reserved array.
    /// </summary>
    public struct SORTONEDISPLAYELEMSTRUCT
    {
        [NonSerialized]
        public const int ByteSize = 1 * 4 + 1 * 4 + 1 * 4 + 7 * 4 + 4 * 4;

        public int nToneIndex;
        public int nControlIndex;
        public int nSweepDirection;

        public float fCurFreq;
        public float fCurTonePeak;
        public float fCurProfilePeak;

        public float fHighAbort;
        public float fLowAbort;
        public float fHighAlarm;
        public float fLowAlarm;

        /// <summary>
        /// ByValArray inlines exactly 4 floats when marshaled; the array has to hold 4 elements, or
        /// the marshaled size no longer matches ByteSize.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] nReserved;
    }

    /// <summary>
    /// ByteSize 64 = five ints (20) + 11 reserved ints (44); a change to SizeConst changes the
    /// total.
    /// </summary>
    public struct SORTONEDISPLAYSTRUCT
    {
        [NonSerialized]
        public const int ByteSize = 64;

        public int nToneNum;
        public int nMIMOControlNum;
        public int nValidToneNum;
        public int nTotalSize;

        public int nCurrentSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 11)]
        public int[] nReserved;
    }

    /// <summary>
    /// SRS High Freq Type
    /// </summary>
    public enum SRSHighFreqType
    {
        /// <summary>
        /// SRS HIGH FREQ TYPE = PROFILE MAX
        /// </summary>
        ProfileMax,
        /// <summary>
        /// SRS HIGH FREQ TYPE = Fa
        /// </summary>
        Fa,
        /// <summary>
        /// SRS HIGH FREQ TYPE = CUSTOM
        /// </summary>
        Custom
    }

    /// <summary>
    /// Unknown is 0, so a default-initialized value reads as Unknown.
    /// </summary>
    public enum SRSOperationApplyRange
    {
        Unknown,
        ApplyToAll,
        ApplyFrom,
        ApplyFromTo,
        ApplyAt
    }

    public enum SRSOperationPolarityType
    {
        AlternateStartWithPos,
        AlternateStartWithNeg,
        AllPos,
        AllNeg
    }

    public enum SRSOperationSetParamType
    {
        Amplitude,
        Delay,
        HalfCycle,
        DelayCentered,
        Duration,
        Polarity,
        DelayOffset,
        Decay
    }

    public enum SRSOperationSetType
    {
        Set,
        SetAsMin,
        SetAsMax
    }

    public enum SRSType
    {
        PositiveMax,
        NegativeMax,
        MaximumMax
    }

    public enum SRSTeCalcStandard
    {
        MILSTD810F,
        MILSTD810G,
        MILSTD810GPlus,
        MILSTD810H,
    }

    /// <summary>
    /// Values are set explicitly because they are stored or exchanged as ints; keep the existing
    /// numbers when adding members.
    /// </summary>
    public enum SaveExOption : int
    {
        SaveOneFrameToPC = 0,
        SaveOneFrameToFlash = 1,
        ByEDMSettings = 2,
        SaveOneFrameToPCWithoutSendMessage = 3,
        MDASave = 4
    };

    #endregion

    #region - RC series area

    ///<summary>
    ///RC Series: Scheduler function and its module type definition
    ///</summary>
    
    public enum ScheduleEntryType : int
    {
        ///<summary>
        /// The balance item should better be kept as the first item
        /// </summary>
        //GSS 10xx - Global
        SDT_UNKNOWN=0,
        /// <summary>
        /// Values are grouped in decades by category; keep the existing numbers because saved
        /// schedules store the int value.
        /// </summary>
        SDT_USER_EVENT = 1,
        SDT_LOOP_BEGIN = 2,
        SDT_LOOP_END = 3,
        SDT_HOLD_DURATION = 4,
        SDT_LIMIT_RUNDURATION = 5,
        SDT_LIMIT_TURNOUTON = 6,
        SDT_LIMIT_TURNOUTOFF = 7,


        //GSS 11xx Common. Need common and vram support in system module and level module
        SDT_LEVEL_EVENT = 10, //level
        //Need common support in System Module
        SDT_SWEEP_ENTRY = 20, //sweep
        //Need a proc support and common support in System Module
        SDT_DWELL_ENTRY = 30, //dwell
        //Need common support in System Module
        SDT_STEP_SINE_ENTRY = 40, //Step, resonance hold
        //Need common and vram support in System Module
        SDT_DT_ENTRY = 50, //Drop Time

        SDT_TDR_LEVEL = 60,//Test Duration Recorder

        SDT_SHOCK_ENABLE_SINGLE_PULSE=70,//Enable single pulse
        SDT_SHOCK_DISABLE_SINGLE_PULSE=71,//Disable single pulse  

        SDT_SCHEDULE_TIMER_ON=80,   //Start ScheduleTimer
        SDT_SCHEDULE_TIMER_OFF=81, //Stop ScheduleTimer
        SDT_SCHEDULE_START_80N=82, //Start Schedule in 80N, no need higher then 80N

        SDT_PROFILE_ENTRY = 90, //profile

        SDT_PRETEST = 106,//Pretest Control

        SDT_RS_ENTRY = 110,
        SDT_RSTD_ENTRY=112,
        
        /// <summary>
        /// From this entry on, the abort line is cleared again for the next pulse.
        /// </summary>
        SDT_SHOCK_INVERSE_PULSE=120, //AbortLine is cleared for next pulse
        //GSS 12xx Common. Need common and vram support in both system module and level module
        SDT_ROR_TURN_ONOFF_EVENT = 200, //RORTurn On/TurnOff
        SDT_SOR_TURN_ONOFF_EVENT = 201, //SORTurn On/TurnOff
        //GSS 30xx
        SDT_HH_SMOOTH_CTL = 300, //Smooth Control
        SDT_HH_STEP_CTL = 301,
        SDT_HH_CURRENT_CTL = 302,
        SDT_HH_MANUAL_CTL = 303,

        SDT_GH_Revolution=304,

        SDT_VACANCY = 310, // Vacancy area
        //40xx xx new addition  Test Entry
        SDT_TEST_PAUSE        = 400,
        SDT_TEST_ENTRY        = 401,
        SDT_TEST_SWITCHSYS    = 402,

        ///<summary>
        /// Multisweep Entry
        /// </summary>
        SDT_MULTI_SWEEP_ENTRY = 500,            
        ///<summary>
        /// Multidwell Entry
        /// </summary>
        SDT_MULTI_DWELL_ENTRY = 501,
        ///<summary>
        /// Record Start Entry
        /// </summary>
        SDT_RECORD_START = 502,
        ///<summary>
        /// Record Stop Entry
        /// </summary>
        SDT_RECORD_STOP = 503,

        ///<summary>
        ///RC Series Hold Smooth Control Entry
        /// </summary>
        SDT_RC_HH_SMOOTH_CTL = 600, //Smooth Control

        ///<summary>
        ///RC Series Hold Step Control Entry
        /// </summary>
        SDT_RC_HH_STEP_CTL = 601, //Step Control

        /// <summary>
        /// Last RC entry; a new RC entry must take an unused number.
        /// </summary>
        SDT_RC_VACANCY = 602, //for Vacancy EMU_UIStatus_S1;

    };    


    /// <summary>
    /// Int codes kept in SecondOutputSetupDSP.nOutputType; existing values must not be renumbered.
    /// </summary>
    public enum SecondOutputType:int
    {
        NoOutput = 0,
        SameToFirst = 1,
        ReverseOfFirst=2,
        ControlRMS=3,
	    AnyChannelRMS = 4,
	    AnyChannelPeak = 5,
	    COLAType1 = 6,
	    COLAType2 = 7,
	    DCOffset = 8,
	    DOC = 9,
	    COLAType3 = 10,
	    COLAType3Sine = 11
    };

    #endregion



    #region - HH serials area

    /// <summary>
    /// The Description texts are the display names and may differ from the member names.
    /// </summary>
    public enum ServoDeviceType
    {
        [System.ComponentModel.Description("None")]
        Unknown = 0x00,
        [System.ComponentModel.Description("Servo3000")]
        Servo3000 = 0x01
    }
    /// <summary>
    /// Six uints, 24 bytes, in firmware order; the layout must match the device byte for byte.
    /// </summary>
    public struct ServoHead
    {
        //嵌入式定义
        public uint DeviceType;
        public uint SerialNumber;
        public uint SoftwareMajor;
        public uint SoftwareMinor;
        public uint TotalFileSize;
        public uint waitRespond;
    } ;
    /// <summary>
    /// Fields are private and so are never set from outside; with the default layout this is 1 + 1
    /// + 2 = 4 bytes.
    /// </summary>
    public struct ServoFirmwareMessageHeadRespond
    {
        //数据分块上报
        byte BlockNum;
        byte BlockSum;
        UInt16 currentBlockSize;
    };
    /// <summary>
    /// Without a StructLayout Pack value the marshaler pads after the eight single-byte fields, so
    /// sizes copied from the device may differ.
    /// </summary>
    public struct ServoSystemCalibrationStruct
    {
        public  float SystemGain;
        public  float Sensitivity;
        public  float ExhuastPressure;
        public  float VibratePressure;
        public  byte ValveType;
        /// <summary>
        /// Signed bytes, range -128 to 127, so negative current limits are possible.
        /// </summary>
        public  sbyte MaxCurrent;
        public  sbyte MinCurrent;
        public  byte ReverseEnable;
        public  byte VoltageSupply;
        public  byte OilSourceSelect;
        public  byte DisplcementUnit;
        public  byte Set;
    } ;//系统特征参数

    /// <summary>
    /// One float plus three bytes, 7 bytes of data; default padding rounds the marshaled size up to
    /// 8.
    /// </summary>
    public struct Servo_AEParameterStruct
    {
        public float AEAmplitudeParameter;
        public byte AETimesParameter;
        public byte AEPeriodParameter;
        public byte IsSave;
    } ;//excite parameter

    public struct ServoPIDParameterStruct
    {
        public float PIDScaleParameter;
        public float PIDIntegralParameter;
        public float PIDDifferentialParameter;
        public byte IsSave;
    } ;//PID parameter

    /// <summary>
    /// Hour, Minute and Second each fit in one byte (0 to 255); no range check is made here.
    /// </summary>
    public struct ServoOilFlushingTimeStruct
    {
        public byte Hour;
        public byte Minute;
        public byte Second;
        public byte IsSet;
    }
    public struct ServoOilFlushingStruct
    {
        public byte State;
        public byte ExecuteHour;
        public byte ExecuteMinute;
        public byte ExecuteSecond;
    }
    //冲油功能：状态报告（频率，发生的状态和剩余时间）
    public struct ServoOilRangeStruct
    {
        public float DebugOilRange;
        public byte IsSave;
    }
    /// <summary>
    /// The year is one byte, so it holds 0 to 255 and cannot carry a full four-digit year.
    /// </summary>
    public struct ServoTimeSyncStruct
    {
        public byte Year;
        public byte Month;
        public byte Day;
        public byte Hour;
        public byte Minute;
        public byte Second;
        public byte IsSet;
    }
    public struct ServoConnectInfo
    {
        public uint DeviceType;
        public uint SerialNumber;
        public uint ConnectFlag;
    }
    public struct ServoCurrentCalibrationStruct
    {
        public byte ValveCurrentState;
        public byte Schedule;
    }//电流校准
    public struct ServoPOVStruct
    {
        public float DebugMaxPOV;
        public float DebugMinPOV;
        public float DebugCenterPOV;
        public byte IsSave;
    };
    /// <summary>
    /// 12 bytes of uints followed by 5 bytes; default alignment pads the marshaled size to 20.
    /// </summary>
    public struct ServoHardWareConfig
    {
        public UInt32 DeviceType;
        public UInt32 SerialNumber;
        public UInt32 OEM_Manufacturer;
        public byte nHardWareMajor;
        public byte nHardWareMinor;
        public byte ManufacturingVersion;
        public byte SoftwareMajorVersion;
        public byte SoftwareMinorVersion; 
    }
    /// <summary>
    /// The two byte counters cap at 255 blocks; dwServoSize caps a block at 65535 bytes.
    /// </summary>
    public struct ServoFileWrite
    {
        //升级下发0xe跳转
        public byte dwCurrent;
        public byte dwNum;
        public UInt16 dwServoSize;
    }
 
    /// <summary>
    /// Field for field the same as ServoHead, kept as a separate type.
    /// </summary>
    public struct ServoConnetInfo
    {
        public UInt32 DeviceType;
        public UInt32 SerialNumber;
        public UInt32 SoftwareMajor;
        public UInt32 SoftwareMinor;
        public UInt32 TotalFileSize;
        public UInt32 respond;
    }
    #endregion

    #endregion
}
