using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Data.Common;
using System.ComponentModel;

namespace Common
{
    #region -- Begin-- VC Enum
    /// <summary>
    /// 枚举作用：预条件类型
    /// </summary>
    public enum DSPPrecondition
    {
        /// <summary>
        /// 无任何条件.
        /// </summary>
        None = 0,
        /// <summary>
        /// FFT 1024 count Hanning window.
        /// </summary>
        FFT_1024_HANNING,
        /// <summary>
        /// FFT 512 count flat window.
        /// </summary>
        FFT_512_FLAT,
    }
    #endregion VC Enum

    #region -- Begin-- CloudDataEnums
    /// <summary>
    /// Used as bit flags, so values combine with bitwise OR and are tested with AND; NotReady sets
    /// every bit of the low 16, so testing any single flag against it succeeds.
    /// </summary>
    [Flags]
    public enum DataSourceState
    {
        /// <summary>
        /// Each ready or update flag sits in its own hex digit, so the flags never overlap and any
        /// mix of them is distinct.
        /// </summary>
        CSAReady = 0x00000001,
        ODSReady = 0x00000010,
        CSPUpdate = 0x00000100,
        ODSUpdate = 0x00001000,
        /// <summary>
        /// NotReady is 0xFFFF and covers all four flags above, so a HasFlag check on a NotReady
        /// value returns true for each of them.
        /// </summary>
        NotReady = 0x0000FFFF,
    }

    /// <summary>
    /// Values are explicit, and persisted or exchanged numbers depend on them, so new kinds go at
    /// the end with new numbers.
    /// </summary>
    public enum DataSourceType
    {
        Unknown = 0,
        // Time Signal.
        Stream = 1,
        Spectrum = 2,
        // Report Results.
        Struct = 3
    }

    /// <summary>
    /// Implementers push their current state out for cloud use when this is called.
    /// </summary>
    public interface ICloudDataProvider
    {
        void UpdateForCloud();
    }
    #endregion -- Begin-- CloudDataEnums

    /// <summary>
    /// The first word is the X axis scale and the second is the Y axis scale; the values 0 to 3 are
    /// fixed and should keep their order.
    /// </summary>
    public enum InterpolateType
    {
        LinearLinear = 0,
        LinearLog = 1,
        LogLinear = 2,
        LogLog = 3
    }

    /// <summary>
    /// Limit targets by signal kind; 0 means not set, so a zeroed limit header reads as Unknown.
    /// </summary>
    public enum LimitApplyType
    {
        Unknown = 0,
        Time = 1,
        AutoPowerSpectrum = 2,
        LinearSpectrum = 3,
        CrossPowerSpectrum = 4,
        Coherence = 5,
        FrequencyResponse = 6,
        OctaveSpectrum = 7,
    }

    /// <summary>
    /// Underlying values start at 0 with dB, and later members count up in order, so inserting a
    /// member shifts every stored value after it.
    /// </summary>
    public enum LimitFormat
    {
        dB = 0,
        Percent,
        Absolute,
        Relative,
    }

    /// <summary>
    /// Only two values; a stored number other than 0 or 1 falls outside the named members.
    /// </summary>
    public enum LimitType
    {
        Upper = 0,
        Lower = 1,
    }

    /// <summary>
    /// Header of a limit block; every field is a 4-byte int and declaration order is the layout
    /// order, so fields must not be reordered or resized.
    /// </summary>
    public struct LIMIT_HEAD
    {
        /// <summary>
        /// The int is used as a boolean flag, where 0 is false and any other value is true.
        /// </summary>
        public int bFlag;
        public int nSegTotalNum;
        public int nMaxLimitSeg;
        public int nLimitTotalNum;
        /// <summary>
        /// Reserved fields keep the header at eight ints; new data should reuse them so the size
        /// stays the same.
        /// </summary>
        public int nLimitActionType;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
    }

    /// <summary>
    /// Per-limit header; the enum fields are int-sized by default, so the struct is a run of 4-byte
    /// slots, and changing an enum's underlying type would shift everything after it.
    /// </summary>
    public struct LIMIT_INFO_HEAD
    {
        /// <summary>
        /// Number of LIMIT_SEG records that follow this header.
        /// </summary>
        public int numSegments;
        public int nSigID;
        public int nSubMatrixID;
        public _SpectrumScalingType nSpectrumScalingType;
        public ComplexPart nComplexPart;
        public LimitType nLimitType;
        public LimitApplyType nApplyType;
        /// <summary>
        /// Stored as an int boolean, 0 meaning not in dB.
        /// </summary>
        public int bdBValue;
        public InterpolateType nInterpolate;
        public MeasurementQuantityType nMQTypeResponse;
        public MeasurementQuantityType nMQTypeExcitation;
        public int nLimitActionType;
        public int reserved1;
        public float reserved2;
        public float reserved3;
        public float reserved4;
    }

    /// <summary>
    /// One line segment of a limit, running from (fBeginX, fBeginY) to (fEndX, fEndY); the Y1 pair
    /// carries a second Y value at each end.
    /// </summary>
    public struct LIMIT_SEG
    {
        public int bFlag;
        /// <summary>
        /// An int boolean giving the pass state of this segment, kept as 4 bytes so the layout
        /// stays fixed.
        /// </summary>
        public int bPass;
        public LimitType nSetType;
        public float fBeginX;
        public float fBeginY;
        public float fBeginY1;
        public float fEndX;
        public float fEndY;
        public float fEndY1;
        /// <summary>
        /// The reserved floats pad each segment to a fixed record size; keep their count the same.
        /// </summary>
        public float fReserved0;
        public float fReserved1;
        public float fReserved2;
        public float fReserved3;
        public float fReserved4;
        public float fReserved5;
        public float fReserved6;
    }

    /// <summary>
    /// Members map straight to 0 and 1, so a value cast from a stored bool-like int lines up.
    /// </summary>
    public enum EnableAlarmType
    {
        Disable = 0,
        Enable = 1,
    }

    /// <summary>
    /// Relative is 0, so a zero-filled setting is read as relative time.
    /// </summary>
    public enum DateTimeType
    {
        Relative = 0,
        Absolute = 1,
    }

    public enum FRFStatus
    {
        Exci = 0,
        Resp = 1,
    }

    #region -- Begin-- DeviceLibrary
    /// <summary>
    /// Flags: several features can be requested together, for example RMS | Max = 5; None = 0
    /// selects none.
    /// </summary>
    [Flags]
    public enum FeatureValueType
    {
        None = 0,
        RMS = 1,
        Min = 2,
        Max = 4,
        Mean = 8,
        /// <summary>
        /// Each value is a distinct power of two, so a new feature needs the next free bit, which
        /// is 32.
        /// </summary>
        PkPk = 16
    }
    #endregion -- End-- DeviceLibrary

    #region -- Begin-- AGS
    /// <summary>
    /// 滤波器类型. 广义采样 BPF 滤波器类型.
    /// </summary>
    public enum DigitalFilterType
    {
        /// <summary>
        /// FIR 窗函数.
        /// </summary>
        FIR_Window = 0,
        /// <summary>
        /// FIR 雷米兹.
        /// </summary>
        FIR_Remez = 1,
        /// <summary>
        /// IIR 窗函数.
        /// </summary>
        IIR = 2
    }

    /// <summary>
    /// Values come from declaration order, EQ_ERROR = 0, EQ_OK = 1, EQ_RESEND = 2, as the member
    /// comments note, so these members must not be reordered.
    /// </summary>
    public enum EQ_RESULT
    {
        /// <summary>
        /// EQ_ERROR = 0, Memory Allocation Error.
        /// </summary>
        EQ_ERROR,
        /// <summary>
        /// EQ_OK = 1, OK Receive the File.
        /// </summary>
        EQ_OK,
        /// <summary>
        /// EQ_RESEND = 2, Current File not receaved by DAQ set,Need Resend.
        /// </summary>
        EQ_RESEND
    }

    /// <summary>
    /// The direction is named by its source and target; position 0 is device to PC.
    /// </summary>
    public enum MESSAGE_TYPE
    {
        SPAK2PC,
        PC2SPAK
    }

    /// <summary>
    /// FILE_TYPE_UNKNOWN is last, at 2, so adding a known type before it changes its value.
    /// </summary>
    public enum ENUM_TANSFER_FILE_TYPE
    {
        FILE_TYPE_CSA,
        FILE_TYPE_ARBITARYWAVE,
        FILE_TYPE_UNKNOWN
    }
    #endregion -- End-- AGS

    #region
    /// <summary>
    /// digit notation type.
    /// </summary>
    public enum DigitNotationType
    {
        /// <summary>
        /// floating point notation.
        /// </summary>
        FloatingPoint = 0,
        /// <summary>
        /// exponential notation.
        /// </summary>
        ScientificNotation = 1,
        /// <summary>
        /// 工程计数法.
        /// </summary>
        EngineeringNotation = 2
    }
    #endregion

    /// <summary>
    /// GRAPH Node区分类型的枚举.
    /// </summary>
    public enum GraphNodeTypeForSpiderM
    {
        /// <summary>
        /// DIO数字输入端口.
        /// </summary>
        DIOInput = 0,
        /// <summary>
        /// DIO数字输出端口.
        /// </summary>
        DIOOutput,
        /// <summary>
        /// 开关量输入端口.
        /// </summary>
        SwitchInput,
        /// <summary>
        /// 开关量输出端口.
        /// </summary>
        SwitchOutput
    }

    /// <summary>
    /// GRAPH Node的开关量状态类型.
    /// </summary>
    public enum GraphNodeStateForSpiderM
    {
        /// <summary>
        /// 打开状态.
        /// </summary>
        Open = 0,
        /// <summary>
        /// 关闭状态.
        /// </summary>
        Close
    }

    /// <summary>
    /// GRAPH Node的功能类型.
    /// </summary>
    public enum GraphNodeKindForSpiderM
    {
        /// <summary>
        /// 一般动作.
        /// </summary>
        Action = 0,
        /// <summary>
        /// 开始动作.
        /// </summary>
        Start,
        /// <summary>
        /// 结束动作.
        /// </summary>
        Stop
    }

    /// <summary>
    /// GRAPH Section区轨迹类型.
    /// </summary>
    public enum ElementTypeForSpiderM
    {
        /// <summary>
        /// 未初始化或无状态.
        /// </summary>
        NULL,
        /// <summary>
        /// X轴
        /// </summary>
        X,
        /// <summary>
        /// Y轴
        /// </summary>
        Y,
        /// <summary>
        /// 类型
        /// </summary>
        T,
        /// <summary>
        /// 颜色
        /// </summary>
        C,
        /// <summary>
        /// 粗细，画笔尺寸
        /// </summary>
        M,
        /// <summary>
        /// 显示或不显示
        /// </summary>
        D,
        /// <summary>
        /// GRAPH区轨迹组合一个的唯一的识别值
        /// </summary>
        K,
        /// <summary>
        /// The file
        /// </summary>
        F
    }

    /// <summary>
    /// Values are implicit and count up from DSAMode = 0, so any insert or reorder shifts every
    /// later option's number. New options belong at the end, after Schedule.
    /// </summary>
    public enum GRSOptionType
    {
        DSAMode = 0, VDCMode, APS, FRF, Acoustic, Limit, OrderTracking, DataCondition, SweptSine, MDA, 
        WBV, Balance, AccountManagement, About, TestingLog, Memory, DateTime, Connections, StorageCard,
        Power, Help, Update, StartPage, User, TestNote, Scanner, SysCalibration, Audio, MyCSA, Report, 
        DisplayOption, Classify, CanBus, GPS, HDMI, ChangePWD, Onsite, Tacho, DeleteFactory, LockCSA, LogOut, 
        PSS, SoundPower, AdvancedAnalyze, Route, ManualAnalyze, AdvancedTransient, File, SetDisplayUnits, ProgramManager, 
        GeneralSetup, ViewErrorLog, SRS, StrainGauge, ADS_B, Satellite, MasterSchedule, DigitalInput, Passphrase, UTC, RTC,
        BackupRestore, SelfTest, End2EndTest, LCDDisplay, TestOperation, TestDefaultConfig, InputChannel, AnalysisParams,
        SampleRate, RecordSave, SignalDisplay, AnalogInputTrigger, Schedule
    }

    /// <summary>
    /// Installed Platform.
    /// </summary>
    public enum InstalledPlatform
    {
        /// <summary>
        /// MySQL.
        /// </summary>
        MySQL = 1,
        /// <summary>
        /// SQL Server 2008.
        /// </summary>
        SQLServer2008 = 2,
        /// <summary>
        /// SQLite.
        /// </summary>
        SQLite = 4
    }

    /// <summary>
    /// DDC Error List.
    /// </summary>
    public enum DDC_Error
    {
        /// <summary>
        /// No error occurred.
        /// </summary>
        cli_DDC_NoError = 0,
        /// <summary>
        /// Start of error code range for DDC functions.
        /// </summary>
        cli_DDC_ErrorBegin = -6201,
        /// <summary>
        /// Not enough memory.
        /// </summary>
        cli_DDC_OutOfMemory = -6201,
        /// <summary>
        /// Function was called with invalid parameters.
        /// </summary>
        cli_DDC_InvalidArgument = -6202,
        /// <summary>
        /// An invalid type code was passed into a DataObject constructor.
        /// </summary>
        cli_DDC_InvalidDataType = -6203,
        /// <summary>
        /// Invalid exception was thrown inside library.
        /// </summary>
        cli_DDC_UnexpectedError = -6204,
        /// <summary>
        /// The USI file could not be loaded.
        /// </summary>
        cli_DDC_UsiCouldNotBeLoaded = -6205,
        /// <summary>
        /// A function was called with an invalid file handle.
        /// </summary>
        cli_DDC_InvalidFileHandle = -6206,
        /// <summary>
        /// A function was called with an invalid channel group handle.
        /// </summary>
        cli_DDC_InvalidChannelGroupHandle = -6207,
        /// <summary>
        /// A function was called with an invalid channel handle.
        /// </summary>
        cli_DDC_InvalidChannelHandle = -6208,
        /// <summary>
        /// A function was called to open a nonexistent file.
        /// </summary>
        cli_DDC_FileDoesNotExist = -6209,
        /// <summary>
        /// A function tried to modify a read only file.
        /// </summary>
        cli_DDC_CannotWriteToReadOnlyFile = -6210,
        /// <summary>
        /// A storage (that is, a structured "file") could not be opened.
        /// </summary>
        cli_DDC_StorageCouldNotBeOpened = -6211,
        /// <summary>
        /// A function that should create a new file was called with an existing filename.
        /// </summary>
        cli_DDC_FileAlreadyExists = -6212,
        /// <summary>
        /// A DataObject property was accessed that does not exist.
        /// </summary>
        cli_DDC_PropertyDoesNotExist = -6213,
        /// <summary>
        /// A DataObject property that should contain data is empty.
        /// </summary>
        cli_DDC_PropertyDoesNotContainData = -6214,
        /// <summary>
        /// A DataObject property that should contain a single, scalar value is a vector.
        /// </summary>
        cli_DDC_PropertyIsNotAScalar = -6215,
        /// <summary>
        /// A subclass of DataObject is not registered in the registry.
        /// </summary>
        cli_DDC_DataObjectTypeNotFound = -6216,
        /// <summary>
        /// Some of the library functions are not implemented yet.
        /// </summary>
        cli_DDC_NotImplemented = -6217,
        /// <summary>
        /// A problem occurred while writing to the file.
        /// </summary>
        cli_DDC_CouldNotSaveFile = -6218,
        /// <summary>
        /// The maximum number of data values in a property is limited to 2**32.
        /// </summary>
        cli_DDC_MaximumNumberOfDataValuesExceeded = -6219,
        /// <summary>
        /// A channel name was passed to a function that was too long or empty.
        /// </summary>
        cli_DDC_InvalidChannelName = -6220,
        /// <summary>
        /// An attempt was made to insert a duplicate channel name in a group.
        /// </summary>
        cli_DDC_DuplicateChannelName = -6221,
        /// <summary>
        /// An unsupported data type was used for a channel.
        /// </summary>
        cli_DDC_DataTypeNotSupported = -6222,
        /// <summary>
        /// Access on a file has been denied.
        /// </summary>
        cli_DDC_FileAccessDenied = -6224,
        /// <summary>
        /// End of error code range for DDC functions.
        /// </summary>
        cli_DDC_ErrorEnd = -6224,
        /// <summary>
        /// Force enumerations to be 32 bits on all platforms.
        /// </summary>
        cli_DDC_ErrorForceSizeTo32Bits = -1,
    }

    #region GRS
    /// <summary>
    /// The fields are eleven 4-byte ints, which matches ByteSize = 44; keep the two in step
    /// whenever a field is added or removed.
    /// </summary>
    [Serializable]
    public struct DSALimitBufferHeader
    {
        /// <summary>
        /// The byte size
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 44;
        /// <summary>
        /// Name: nTotalSize.
        /// </summary>
        public int nTotalSize;
        /// <summary>
        /// Name: nScheduleSize.
        /// </summary>
        public int nScheduleSize;
        /// <summary>
        /// Name: nEventActionSize.
        /// </summary>
        public int nEventActionSize;
        /// <summary>
        /// Name: nLimitFileSize.
        /// </summary>
        public int nLimitFileSize;
        /// <summary>
        /// Name: nReserved3.
        /// </summary>
        public int nReserved3;
        /// <summary>
        /// Name: nReserved4.
        /// </summary>
        public int nReserved4;
        /// <summary>
        /// Name: nReserved5.
        /// </summary>
        public int nReserved5;
        /// <summary>
        /// Name: nReserved6.
        /// </summary>
        public int nReserved6;
        /// <summary>
        /// Name: nReserved7.
        /// </summary>
        public int nReserved7;
        /// <summary>
        /// Name: nReserved8.
        /// </summary>
        public int nReserved8;
        /// <summary>
        /// Name: nReserved9.
        /// </summary>
        public int nReserved9;
    }

    /// <summary>
    /// Storage header of six uints: sizes and counts are unsigned, so a subtraction such as total
    /// minus used wraps around instead of going negative.
    /// </summary>
    [Serializable]
    public struct FileListHeader
    {
        /// <summary>
        /// Name: nTotalStorageSize.
        /// </summary>
        public uint nTotalStorageSize;
        /// <summary>
        /// Name: nUsedStorageSize.
        /// </summary>
        public uint nUsedStorageSize;
        /// <summary>
        /// Name: nLargestContinousFreeStorageSize.
        /// </summary>
        public uint nLargestContinousFreeStorageSize;
        /// <summary>
        /// Name: nNextFreeSectorNo.
        /// </summary>
        public uint nNextFreeSectorNo;
        /// <summary>
        /// Name: nMaxFileNum.
        /// </summary>
        public uint nMaxFileNum;
        /// <summary>
        /// Name: nCurFileNum.
        /// </summary>
        public uint nCurFileNum;
    }

    /// <summary>
    /// Directory entry; the offset and length are unsigned, so a file can run past 2 GB but never
    /// past 4 GB.
    /// </summary>
    [Serializable]
    public struct FileListElemWRAP
    {
        /// <summary>
        /// Name: nValidFlag.
        /// </summary>
        public int nValidFlag;
        /// <summary>
        /// Name: nFileType.
        /// </summary>
        public int nFileType;
        /// <summary>
        /// Name: nFileOffset.
        /// </summary>
        public uint nFileOffset;
        /// <summary>
        /// Name: nFileLength.
        /// </summary>
        public uint nFileLength;
        /// <summary>
        /// Name: FileHeader.
        /// </summary>
        public ODSFileHeaderWrap FileHeader;
    }

    /// <summary>
    /// 采样频率，单位是秒.
    /// </summary>
    public enum DayFreqUnit
    {
        /// <summary>
        /// The number of a value is its unit position: 0 is seconds, 1 minutes, 2 hours.
        /// </summary>
        Second = 0,
        Minute,
        Hour
    }

    /// <summary>
    /// DWELL 频率方向类型.
    /// </summary>
    public enum DwellSweepDirection
    {
        /// <summary>
        /// 向左频率逐渐增大.
        /// </summary>
        Left = 0x1,
        /// <summary>
        /// 从左往右，然后再从右往左.
        /// </summary>
        Bidirectional = 0x2
    }

    /// <summary>
    /// 通道的固定安装振动方向.
    /// </summary>
    public enum GRSSensorDirection
    {
        /// <summary>
        /// NA is pinned at 3, right after Z, so the axes keep 0 to 2.
        /// </summary>
        X = 0,
        Y,
        Z,
        NA = 3
    }

    /// <summary>
    /// 通道的连接模式.
    /// </summary>
    public enum GRSSensorInputMode
    {
        /// <summary>
        /// Values are implicit from IEPE = 0 upward; the order must hold because the numbers are
        /// stored, and new modes are added after RTD_PT100.
        /// </summary>
        IEPE = 0,
        AC_SingleEnd,
        DC_SingleEnd,
        AC_Differential,
        DC_Differential,
        Charge,
        Charge10000,
        ChargeInLine,
        ExternalChargeAmplifier,
        /// <summary>
        /// 外部 CHARGE 信号模式.
        /// </summary>
        ExternalChargeAmplifier_A,
        RTD_PT100
    }

    /// <summary>
    /// Implicit values, with Acceleration at 0; append new quantities after Altitude so existing
    /// numbers stay the same.
    /// </summary>
    public enum GRSSensorQuantity
    {
        Acceleration = 0,
        Velocity,
        Displacement,
        Pressure,
        Force,
        Voltage,
        Current,
        SoundPressure,
        Time,
        Frequency,
        AngularVelocity,
        Mass,
        Tacho,
        Angle,
        Moment,
        Strain,
        Temperature,
        AngularAcceleration,
        Resistance,
        Humidity,
        Altitude
    }

    /// <summary>
    /// The values are separate bits (1, 2, 4), so they may be OR'd together to show several fields,
    /// for example Name | SN = 5, even though the enum has no Flags attribute.
    /// </summary>
    public enum GRSListShowTextType
    {
        Name = 0x1,
        IP = 0x2,
        SN = 0x4
    }
    #endregion GRS

    /// <summary>
    /// VC Enum: ErrorCode.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// The AO_UNKNOWN_ERROR Error - A Serious OLE-DB error has taken place which doesn't fall into any\r\nof the error categories
        /// </summary>
        AO_UNKNOWN_ERROR = 0,
        /// <summary>
        /// The numbers are explicit and run without gaps from 0 to 59, so a code can be used as an
        /// index into a table of 60 entries.
        /// </summary>
        AO_ACCESS_DENIED = 1,
        /// <summary>
        /// The AO_BAD_OPERATION Error - An XML Query Processing error has occured
        /// </summary>
        AO_BAD_OPERATION = 2,
        /// <summary>
        /// Error with one of the Connect Parameters.
        /// </summary>
        AO_BAD_PARAMETER = 3,
        /// <summary>
        /// Error Connecting to a Database
        /// </summary>
        AO_CONNECT_FAILED = 4,
        /// <summary>
        /// Error Connecting to a Host Server Machine
        /// </summary>
        AO_CONNECT_REFUSED = 5,
        /// <summary>
        /// Connection has been closed
        /// </summary>
        AO_CONNECTION_LOST = 6,
        /// <summary>
        /// Cannot insert multiple base attributes with the same value for a particular element.
        /// </summary>
        AO_DUPLICATE_BASE_ATTRIBUTE = 7,
        /// <summary>
        /// Ordinal Number Name violates ISO standard naming conventions.
        /// </summary>
        AO_DUPLICATE_NAME = 8,
        AO_DUPLICATE_VALUE = 9,
        /// <summary>
        /// Dependant Instances exist.
        /// </summary>
        AO_HAS_INSTANCES = 10,
        /// <summary>
        /// The AO_HAS_REFERENCES Error - An attempt was made to delete a child element from a structure, while it is being used by another physical structure\r\n\r\n
        /// </summary>
        AO_HAS_REFERENCES = 11,
        AO_IMPLEMENTATION_PROBLEM = 12,
        /// <summary>
        /// Incompatible units of Measurement. This error occurs when creating an instance of MeasuredValue and the unit provided does not have the expected physical dimensions
        /// of the RPQ of the measurement. To get the physical dimensions of the unit use the query method for the Unit Element 
        /// </summary>
        AO_INCOMPATIBLE_UNITS = 13,
        AO_INVALID_ASAM_PATH = 14,
        AO_INVALID_ATTRIBUTE_TYPE = 15,
        /// <summary>
        /// The AO_INVALID_BASE_ELEMENT Error - Error Occurs when attempting to insert or delete a new instance to a builtup data type.
        /// </summary>
        AO_INVALID_BASE_ELEMENT = 16,
        AO_INVALID_BASETYPE = 17,
        AO_INVALID_BUILDUP_FUNCTION = 18,
        AO_INVALID_COLUMN = 19,
        AO_INVALID_COUNT = 20,
        AO_INVALID_DATATYPE = 21,
        AO_INVALID_ELEMENT = 22,
        AO_INVALID_LENGTH = 23,
        AO_INVALID_ORDINALNUMBER = 24,
        /// <summary>
        /// Invalid Relationship
        /// </summary>
        AO_INVALID_RELATION = 25,
        /// <summary>
        /// The AO_INVALID_RELATION_RANGE Error - When Setting Up a Range for some type of ordered Set, this Error can take place when the first element is not before the last element\r\n\r\n
        /// </summary>
        AO_INVALID_RELATION_RANGE = 26,
        AO_INVALID_RELATION_TYPE = 27,
        AO_INVALID_RELATIONSHIP = 28,
        AO_INVALID_SET_TYPE = 29,
        AO_INVALID_SMATLINK = 30,
        AO_INVALID_SUBMATRIX = 31,
        AO_IS_BASE_ATTRIBUTE = 32,
        AO_IS_BASE_RELATION = 33,
        AO_IS_MEASUREMENT_MATRIX = 34,
        AO_MATH_ERROR = 35,
        AO_MISSING_APPLICATION_ELEMENT = 36,
        AO_MISSING_ATTRIBUTE = 37,
        /// <summary>
        /// Missing Relationship
        /// </summary>
        AO_MISSING_RELATION = 38,
        AO_MISSING_VALUE = 39,
        AO_NO_MEMORY = 40,
        AO_NO_PATH_TO_ELEMENT = 41,
        AO_NOT_FOUND = 42,
        AO_NOT_IMPLEMENTED = 43,
        AO_NOT_UNIQUE = 44,
        AO_OPEN_MODE_NOT_SUPPORTED = 45,
        AO_SESSION_LIMIT_REACHED = 46,
        AO_SESSION_NOT_ACTIVE = 47,
        AO_TRANSACTION_ALREADY_ACTIVE = 48,
        AO_TRANSACTION_NOT_ACTIVE = 49,
        AO_HAS_BASE_RELATION = 50,
        AO_HAS_BASE_ATTRIBUTE = 51,
        AO_UNKNOWN_UNIT = 52,
        AO_NO_SCALING_COLUMN = 53,
        AO_QUERY_TYPE_INVALID = 54,
        AO_QUERY_INVALID = 55,
        AO_QUERY_PROCESSING_ERROR = 56,
        AO_QUERY_TIMEOUT_EXCEEDED = 57,
        AO_QUERY_INCOMPLETE = 58,
        AO_QUERY_INVALID_RESULTTYPE = 59
    }

    /// <summary>
    /// HFFmax
    /// </summary>
    public enum HFFmax
    {
        /// <summary>
        /// Positional values: 0 is the highest setting and each later one is half the one before
        /// it.
        /// </summary>
        Data46080 = 0,
        Data23040,
        Data11520
    }

    public enum DemodBandRadio
    {
        /// <summary>
        /// Positional values 0 to 2; each ratio is twice the one before it.
        /// </summary>
        DataDot0390625 = 0,
        DataDot078125,
        DataDot15625
    }

    public enum DisplayChartType
    {
        OutlineBar = 0,
        SolidBar,
        NormalLine
    }

    public enum EqualizationType
    {
        Linear = 0,
        FreeField,
        DiffuseField,
        IndependentDirection
    }

    public enum ExceedingRange
    {
        None = 0,
        Left,
        Right,
        Bottom,
        Top
    }

    public enum FDSMethod
    {
        Reyleigh = 0,
        Lalanne,
        Rainfall_Matrix
    }

    public enum FixedValueMode
    {
        FixedPosition = 0,
        FixedAccelerate
    }

    /// <summary>
    /// Position matters: the stored index picks the range, so keep the order the same.
    /// </summary>
    public enum FrequencyRange
    {
        less500 = 0,
        between500_1500,
        greater1500,
        between500_07f,
        greater07f
    }

    public enum HandleTriggerOption
    {
        Extend_Duration = 0,
        Ignore
    }

    public enum InterpolationType
    {
        NoInterpolation = 0,
        LinearInterpolation,
        ApplicationSpecific
    }

    public enum JoinType
    {
        JTDEFAULT = 0,
        JTOUTER
    }

    /// <summary>
    /// Interface IStartup.
    /// </summary>
    public interface IStartup
    {
        /// <summary>
        /// mainArgs defaults to null, so an implementation must handle null as well as an empty
        /// array.
        /// </summary>
        void Initialize(SoftwareMode softwareMode, string[] mainArgs = null);
        /// <summary>
        /// Returns false when the license check fails.
        /// </summary>
        bool LicenseChecking();
    }

    /// <summary>
    /// Interface IHaltHassModueHost.
    /// </summary>
    public interface IHaltHassModuleHost
    {
        /// <summary>
        /// 保存的字节数 PutRecord.
        /// </summary>
        int ByteSize { get; }
    }

    /// <summary>
    /// Interface IVCSShockModuleHost.
    /// </summary>
    public interface IVCSShockModuleHost
    {
        /// <summary>
        /// 返回 SaveToArray 的长度 PutRecord.
        /// </summary>
        int ByteSize { get; }
    }

    /// <summary>
    /// Enumeration To Check GRS File Operation User Limits
    /// </summary>
    public enum GRSCheckOperationType
    {
        /// <summary>
        /// The check save to library
        /// </summary>
        SaveToLibrary = 1,
        /// <summary>
        /// The check decrypt
        /// </summary>
        Decrypt = 2,
        /// <summary>
        /// The check access library
        /// </summary>
        AccessLibrary = 3,
    }

    /// <summary>
    /// Pending Task Running Status.
    /// </summary>
    public enum GRSTaskRunningStatus
    {
        /// <summary>
        /// Explicit 0 and 1, so the status can be stored as a bit or int.
        /// </summary>
        Pending = 0,
        Completed = 1
    }

    /// <summary>
    /// Pending Task Type.
    /// </summary>
    public enum GRSPendingTaskType
    {
        /// <summary>
        /// Implicit values, with Restore_GRS at 0; append new task types at the end.
        /// </summary>
        Restore_GRS = 0,
        Upload_CSA,
        Update_Software,
        Upload_ChannelTable,
        Batch_Download_Signal_Data,
        Batch_Download_Backups,
        Batch_Download_CSAs,
        Batch_Download_Channel_Tables,
        Batch_Download_BAKLOG,
        Batch_Download_ADSB,
        Synchronize_Sensor_Library,
        Batch_Upload_ArbWaveform
    }

    /// <summary>
    /// SD_Database Element Type.
    /// </summary>
    public enum GRSElementType
    {
        /// <summary>
        /// Unknown is 0 and Project is 1, and the members after Project count up from 2, so
        /// inserting in the middle renumbers every later type.
        /// </summary>
        Unknown = 0,
        Project = 1,
        ProjectConfig,
        ProjectReportField,
        ProjectViewLayOut,
        ModuleCSA,
        RecordingFile,
        GlobalParameter,
        CSASignalType,
        SignalSpectrum,
        SignalWaveform,
        GRS_Device,
        GRS_SDCard,
        GRS_Query,

        /// <summary>
        /// These root and tree node types follow GRS_Query and number on from it.
        /// </summary>
        GRS_DeviceRoot,
        GRS_SDCardRoot,
        GRS_PCRoot,
        GRS_PCDeskTop,
        GRS_PCDataBase,
        GRS_PCDataBaseSN,
        GRS_PCMyDocuments,
        GRS_PCDriver,
        GRS_PCDriverFolder,
        GRS_DateFileTree_SN,
        GRS_DateFileTree_Folder
    }

    /// <summary>
    /// GRS Events Types
    /// </summary>
    public enum GRSEventType
    {
        /// <summary>
        /// Implicit values; handlers may compare or store these numbers, so add new events only at
        /// the end.
        /// </summary>
        BeforeProjectChanged = 0,
        ValidateNewProject,
        AfterProjectChanged,
        CancelProjectChanged,
        CoCoNetModeChanged,
        ShowQuestionDialog,
        RefreshProjectGRSList,
        NewProject,
        RefreshRecordingList,
        RefreshFolderFiles,
        DBConnectionChanged,
        DBModified,

        /// <summary>
        /// These events continue the numbering directly after DBModified.
        /// </summary>
        RefreshBackUpFiles_Delay,
        RefreshBackUpFiles,
        SDCardsArrived,
        SDCardsRemoved,
        UpdateDeviceStatus,
        RemoveDeviceStatus
    }

    /// <summary>
    /// GRS Option Type
    /// </summary>
    public enum GRSExportImportType
    {
        /// <summary>
        /// None is 0 as the default, and the two export kinds are fixed at 1 and 2.
        /// </summary>
        None = 0,
        GRSSignalData = 1,
        GRSBackup = 2
    }

    /// <summary>
    /// The query sort type.
    /// </summary>
    public enum GRSSortType
    {
        /// <summary>
        /// The name.
        /// </summary>
        Name = 0,
        /// <summary>
        /// The date.
        /// </summary>
        Date = 1,
        /// <summary>
        /// The query.
        /// </summary>
        Query = 2,
        /// <summary>
        /// The SN.
        /// </summary>
        SN = 3
    }

    /// <summary>
    /// Schedule entry kinds numbered from Restart = 0. LOOP and ENDLOOP are expected to come in
    /// matching pairs. Append new kinds at the end.
    /// </summary>
    public enum GRSEntryType
    {
        Restart = 0,
        Hold,
        RunDurationRegardlessTrigger,
        RunDurationAfterTrigger,
        WaitingForOneTime,
        LOOP,
        ENDLOOP,
        LimitCheckOn,
        LimitCheckOff,
        StartRecording,
        StopRecording,
        SaveSignals,
        TurnSignalSourceOn,
        TurnSignalSourceOff,
        TurnSaveSignalTimerOn,
        TurnSaveSignalTimerOff,
        SetAllInputMode,
        ResetAverage,
        SetOutputParams,
        EnableChannelCalib,
        DisableChannelCalib,
        LogTestResult,
        StartSchedule,
        StopSchedule
    }

    #region DoubleClick On Signal Node Action
    /// <summary>
    /// Explicit 0 to 3; CreateNewWindow is the default.
    /// </summary>
    public enum DoubleClickActionOnSignalNode
    {
        /// <summary>
        /// 创建新窗口action
        /// </summary>
        CreateNewWindow = 0,
        /// <summary>
        /// 替换活动窗口action
        /// </summary>
        ReplaceActiveWindow = 1,
        /// <summary>
        /// 替换方法
        /// </summary>
        RepalceActiveView = 2,
        /// <summary>
        /// 添加至活动窗口
        /// </summary>
        AddToActiveWindow = 3
    }
    #endregion

    /// <summary>
    /// Overlays one 8-byte double with two 4-byte ints or uints so the double's raw bits can be
    /// read or set. Which int holds the low word depends on byte order: on little-endian hosts
    /// intValue1 is the low 32 bits.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DoubleIntUnion
    {
        /// <summary>
        /// All of these fields share bytes 0 to 7, so writing any one of them changes the others.
        /// </summary>
        [FieldOffset(0)]
        public double doubleValue;
        [FieldOffset(0)]
        public int intValue1;
        /// <summary>
        /// Offset 4 is the upper half of the 8-byte double on little-endian hosts.
        /// </summary>
        [FieldOffset(4)]
        public int intValue2;
        [FieldOffset(0)]
        public uint uintValue1;
        [FieldOffset(4)]
        public uint uintValue2;
    }

    /// <summary>
    /// Returns true when the server names this machine, and passes back the IP that matched through
    /// localIP.
    /// </summary>
    public delegate bool IsLocalHostSQLHandler(string server, out string localIP);
}
