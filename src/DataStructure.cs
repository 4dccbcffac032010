/*
 * Defines the data model for a device's storage folders, sensor descriptions and backed-up
 * configuration. GRSSavedFiles turns one root folder into fixed subfolders and creates each one
 * when its path is first read. Extra sensor properties round-trip through XML bytes and carry a
 * sensitivity plot that clones deeply. GRSBackupConfig gathers the configuration sections and
 * creates them in its constructor. ECXEvent and ECXAction fill themselves from a BinaryReader in a
 * fixed field order, with each event reading its nested actions in line. Many of the remaining
 * classes are public-field records with no behavior.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Configuration;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Keeps a root folder and derives the program's storage folders from it. Every path getter
    /// except path_Root and path_Balance creates its folder when it is missing. Reading one of
    /// these properties therefore touches the disk and can throw whatever Directory.CreateDirectory
    /// throws, for example for an invalid or inaccessible root.
    /// </summary>
    public struct GRSSavedFiles
    {
        /// <summary>
        /// Only path_Root reads its field from outside a getter. Each other field is written with
        /// its fixed suffix and then read inside the same getter.
        /// </summary>
        string GRSsavedfiles_root;
        string GRSsavedfiles_rec_sd;
        string GRSsavedfiles_rec_tf;
        string GRSsavedfiles_po;
        string GRSsavedfiles_csa;
        string GRSsavedfiles_log;
        string GRSsavedfiles_config;
        string GRSsavedfiles_screenshot;
        string GRSsavedfiles_channeltable;
        string GRSsavedfiles_arbwaveform;
        string GRSsavedfiles_config_log;
        string GRSsavedfiles_str;

        /// <summary>
        /// Set this before reading any other path, because the getters append to it verbatim. A
        /// null root concatenates as an empty string, giving a path such as \Logs that resolves
        /// against the current drive's root.
        /// </summary>
        public string path_Root
        {
            get { return this.GRSsavedfiles_root; }
            set { this.GRSsavedfiles_root = value; }
        }

        public string path_Rec
        {
            get
            {
                // The suffix starts with a backslash and is joined by plain concatenation, so the
                // root must not end in a separator. Root D:\Data gives D:\Data\Signal Data\Signal
                // and Recording Files\SD Card.
                this.GRSsavedfiles_rec_sd = @"\Signal Data\Signal and Recording Files\SD Card";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_rec_sd;
                if (!Directory.Exists(path))
                {
                    // CreateDirectory also creates any missing parent folders, so Signal Data and
                    // its subfolders appear in one call. It does nothing when the folder already
                    // exists; the Exists check only skips the call.
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_Rec_TF
        {
            get
            {
                // Same pattern as path_Rec, but for the TF Card folder beside SD Card under the
                // same parent.
                this.GRSsavedfiles_rec_tf = @"\Signal Data\Signal and Recording Files\TF Card";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_rec_tf;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_Po
        {
            get
            {
                // With root D:\Data this yields D:\Data\Signal Data\Post Processed Data Files,
                // created together with Signal Data if neither exists yet.
                this.GRSsavedfiles_po = @"\Signal Data\Post Processed Data Files";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_po;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_CSA
        {
            get
            {
                this.GRSsavedfiles_csa = @"\CSAs";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_csa;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_Log
        {
            get
            {
                this.GRSsavedfiles_log = @"\Logs";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_log;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_STR
        {
            get
            {
                this.GRSsavedfiles_str = @"\STR";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_str;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_ChannelTable
        {
            get
            {
                this.GRSsavedfiles_channeltable = @"\ChannelTable";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_channeltable;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_Config
        {
            get
            {
                this.GRSsavedfiles_config = @"\Configuration Files";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_config;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_ConfigLogs
        {
            get
            {
                // Writes into the same field as path_Config. Each getter sets the field
                // immediately before reading it, so the two paths never see each other's suffix.
                this.GRSsavedfiles_config = @"\Config Logs";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_config;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_ScreenShot
        {
            get
            {
                this.GRSsavedfiles_screenshot = @"\Screen Shot";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_screenshot;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_ArbWaveform
        {
            get
            {
                this.GRSsavedfiles_arbwaveform = @"\Arbitrary Waveform";
                string path = this.GRSsavedfiles_root + this.GRSsavedfiles_arbwaveform;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string path_Balance
        {
            get
            {
                // Built on path_Rec, so reading it creates the SD Card folder but not Balance Data
                // itself; callers that write here must create that last folder. With root D:\Data
                // the result ends in \SD Card\Balance Data.
                return path_Rec + "\\Balance Data";
            }
        }
    }

    public class GRSBasicTEDs
    {
        public uint ManufacturerID { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string NominalUnit { get; set; }

        public GRSBasicTEDs()
        {
        }
    }

    /// <summary>
    /// Made only of public fields with initializers. A new item starts with empty strings, both
    /// values at 1000 and the input mode taken from CommonConstant, rather than with nulls.
    /// </summary>
    [Serializable]
    public class SensorDataItem
    {
        public string Name = "";
        public string SN = "";
        public string Model = "";
        public string Manufacturer = "";
        public float NominalValue = 1000;
        public string NominalUnit = "";
        public float ActualValue = 1000;
        public string ActualUnit = "";
        public string Quantity = "";
        public string InputMode = CommonConstant.inputMode_ACSingleEnd;
        public string LastCalib = "";
    }

    [Serializable]
    public class SensorDataTable
    {
        /// <summary>
        /// Created with the table, so a new table starts with an empty list rather than null.
        /// </summary>
        public List<SensorDataItem> sensorDataList = new List<SensorDataItem>();
    }

    [Serializable]
    public class GRSSensorSensitivityPlotItem
    {
        public double Frequency { get; set; }
        public double Deviation { get; set; }

        /// <summary>
        /// Returns a new item with both doubles copied. The class holds only value types, so the
        /// copy is fully independent.
        /// </summary>
        public GRSSensorSensitivityPlotItem Clone()
        {
            GRSSensorSensitivityPlotItem newItem = new GRSSensorSensitivityPlotItem();
            newItem.Frequency = this.Frequency;
            newItem.Deviation = this.Deviation;
            return newItem;
        }
    }

    [Serializable]
    public class GRSSensorSensitivityPlotSetting
    {
        /// <summary>
        /// Created with the object and exposed only through the get-only Items. Callers add to or
        /// clear this one list instead of replacing it.
        /// </summary>
        private List<GRSSensorSensitivityPlotItem> _items = new List<GRSSensorSensitivityPlotItem>();

        public double ReferenceFrequency { get; set; }
        public double SensitivityAtRefFreq { get; set; }

        /// <summary>
        /// Deep copy: the two doubles are copied, and each plot item is cloned into the new
        /// setting's own list, so editing the copy's points leaves this setting untouched. A
        /// setting with three items yields a copy with three new item objects in the same order.
        /// </summary>
        public GRSSensorSensitivityPlotSetting Clone()
        {
            GRSSensorSensitivityPlotSetting newSetting = new GRSSensorSensitivityPlotSetting();
            newSetting.ReferenceFrequency = this.ReferenceFrequency;
            newSetting.SensitivityAtRefFreq = this.SensitivityAtRefFreq;
            foreach (GRSSensorSensitivityPlotItem item in this.Items)
            {
                newSetting.Items.Add(item.Clone());
            }
            return newSetting;
        }

        public List<GRSSensorSensitivityPlotItem> Items => _items;
    }

    public class GRSExtraSensorProperties
    {
        /// <summary>
        /// Left null until SensitivityPlotSetting is first read, which creates it on demand.
        /// </summary>
        private GRSSensorSensitivityPlotSetting _sensitivityPlotSetting;

        public string LMS_FreeFormat_PointID { get; set; }
        public string LMS_Geometry_Component { get; set; }
        public string LMS_Geometry_NodeName { get; set; }
        public string LMS_Geometry_Selector { get; set; }
        public double LMS_Geometry_X { get; set; }
        public double LMS_Geometry_Y { get; set; }
        public double LMS_Geometry_Z { get; set; }
        public double LMS_Geometry_EulerXY { get; set; }
        public double LMS_Geometry_EulerXZ { get; set; }
        public double LMS_Geometry_EulerYZ { get; set; }
        
        public GRSSensorSensitivityPlotSetting SensitivityPlotSetting
        {
            // Never returns null, because it creates an empty setting on first access. Assigning
            // null resets it, so the next read creates a fresh empty setting.
            get
            {
                if (_sensitivityPlotSetting == null)
                {
                    _sensitivityPlotSetting = new GRSSensorSensitivityPlotSetting();
                }
                return _sensitivityPlotSetting;
            }

            set
            {
                _sensitivityPlotSetting = value;
            }
        }

        /// <summary>
        /// Rebuilds an instance from XML bytes such as those made by ToBytes. Null input returns
        /// null directly. Malformed XML or any serializer failure is written to Trace and also
        /// returns null, so callers must test for null rather than catch.
        /// </summary>
        public static GRSExtraSensorProperties FromBytes(byte[] data)
        {
            try
            {
                if (data == null)
                {
                    return null;
                }

                // The stream wraps the given array and is disposed as soon as deserialization
                // finishes or fails.
                using (MemoryStream stream = new MemoryStream(data))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(GRSExtraSensorProperties));
                    return serializer.Deserialize(stream) as GRSExtraSensorProperties;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                return null;
            }
        }

        /// <summary>
        /// Serializes this object to XML bytes. The serializer reads SensitivityPlotSetting through
        /// its getter, so an empty setting is created and written even if it was never touched. Any
        /// failure is traced and yields null instead of an exception.
        /// </summary>
        public byte[] ToBytes()
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(GRSExtraSensorProperties));
                    serializer.Serialize(stream, this);
                    // ToArray returns only the bytes written, not the stream's whole internal
                    // buffer.
                    return stream.ToArray();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                return null;
            }
        }
    }

    /// <summary>
    /// A new record has an interval of 365 and reminders switched on. LastCalibrationDate stays
    /// null until set, and RemindNextCalibration is virtual so subclasses can override it.
    /// </summary>
    public class GRSSensorCalibrationInfo
    {
        public string LastCalibrationDate { get; set; }
        public uint CalibrationInterval { get; set; } = 365;
        public virtual bool RemindNextCalibration { get; set; } = true;
    }

    /// <summary>
    /// Aggregates the configuration sections of a backup into one object. The constructor fills
    /// every section except GlobalOutputStruct and DefaultCSA, which stay null until assigned.
    /// </summary>
    public class GRSBackupConfig
    {
        /// <summary>
        /// Six slots that the version properties read by position: model name, ECX version, base
        /// hardware, firmware, bit and LCD version.
        /// </summary>
        private string[] _versionArr;
        private GRSBackupHeader _backupHeader;
        private NetInfoConfig _netConfig;
        private SMTPInfoConfig _smtpConfig;
        private OtherBaseConfig _otherBaseConfig;
        private UserConfig _userConfig;
        private UTCTriggerConfig _utcTriggerConfig;
        private LCDDisplayConfig _lcdDisplayConfig;
        private List<GRSAccount> _accountList;
        private GRSPowerSetupInfo _powerSetupInfo;
        private RTCInfo _rtcInfo;
        private GRSMasterScheduleConfig _masterSchedule;
        private List<DigitalInputItem> _digitalInputList;
        private ADSBTHOR _ads_bConfig;
        private ChannelTableConfig _channelTable;
        private List <string> _csaFileInfos;
        private FileNameConfig _fileNameConfig;
        private SensorDataTable _sensorDataTable;
        private GRSOutputStruct _globalOutputStruct;
        public string DefaultCSA;

        public GRSBackupHeader BackupHeader
        {
            get { return this._backupHeader; }
            set { this._backupHeader = value; }
        }

        public NetInfoConfig NetConfig
        {
            get { return this._netConfig; }
            set { this._netConfig = value; }
        }

        public SMTPInfoConfig SmtpConfig
        {
            get { return this._smtpConfig; }
            set { this._smtpConfig = value; }
        }

        public OtherBaseConfig OtherBaseConfig
        {
            get { return this._otherBaseConfig; }
            set { this._otherBaseConfig = value; }
        }

        public UserConfig UserConfig
        {
            get { return this._userConfig; }
            set { this._userConfig = value; }
        }

        public UTCTriggerConfig UtcTriggerConfig
        {
            get { return this._utcTriggerConfig; }
            set { this._utcTriggerConfig = value; }
        }

        public LCDDisplayConfig LcdDisplayConfig
        {
            get { return this._lcdDisplayConfig; }
            set { this._lcdDisplayConfig = value; }
        }

        public List<GRSAccount> AccountList
        {
            get { return this._accountList; }
            set { this._accountList = value; }
        }

        public GRSPowerSetupInfo PowerSetupInfo
        {
            get { return this._powerSetupInfo; }
            set { this._powerSetupInfo = value; }
        }

        public RTCInfo RtcInfo
        {
            get { return this._rtcInfo; }
            set { this._rtcInfo = value; }
        }

        public GRSMasterScheduleConfig MasterSchedule
        {
            get { return this._masterSchedule; }
            set { this._masterSchedule = value; }
        }

        public List<DigitalInputItem> DigitalInputList
        {
            get { return this._digitalInputList; }
            set { this._digitalInputList = value; }
        }

        public ADSBTHOR Ads_bConfig
        {
            get { return this._ads_bConfig; }
            set { this._ads_bConfig = value; }
        }

        public ChannelTableConfig ChannelTableConfig
        {
            get { return this._channelTable; }
            set { this._channelTable = value; }
        }

        public string[] Version
        {
            get { return this._versionArr; }
            set { this._versionArr = value; }
        }

        public List<string> CSAFileInfos
        {
            get { return _csaFileInfos; }
            set { _csaFileInfos = value; }
        }

        public FileNameConfig FileNameConfig
        {
            get { return _fileNameConfig; }
            set { _fileNameConfig = value; }
        }

        public SensorDataTable SensorDataTable
        {
            get { return _sensorDataTable; }
            set { _sensorDataTable = value; }
        }

        public GRSOutputStruct GlobalOutputStruct
        {
            get { return this._globalOutputStruct; }
            set { this._globalOutputStruct = value; }
        }

        public string ModelName
        {
            // Reads slot 0 directly, so it returns null on a fresh instance and throws
            // IndexOutOfRangeException if Version was replaced by an array shorter than six. The
            // other version getters follow the same rule for slots 1 to 5.
            get { return this._versionArr[0]; }
        }

        public string ECXVersion
        {
            get { return this._versionArr[1]; }
        }

        public string BaseHardwareVersion
        {
            get { return this._versionArr[2]; }
        }

        public string FirmwareVersion
        {
            get { return this._versionArr[3]; }
        }

        public string BitVersion
        {
            get { return this._versionArr[4]; }
        }

        public string LCDVersion
        {
            get { return this._versionArr[5]; }
        }

        /// <summary>
        /// Creates each section with its own defaults. Collections nested inside sections, such as
        /// ChannelTableConfig.channelTableItems and the master schedule event's ActionList, are not
        /// created here and start null.
        /// </summary>
        public GRSBackupConfig()
        {
            this.BackupHeader = new GRSBackupHeader();
            this.NetConfig = new NetInfoConfig();
            this.SmtpConfig = new SMTPInfoConfig();
            this.OtherBaseConfig = new OtherBaseConfig();
            this.UserConfig = new UserConfig();
            this.UtcTriggerConfig = new UTCTriggerConfig();
            this.LcdDisplayConfig = new LCDDisplayConfig();
            this.AccountList = new List<GRSAccount>();
            this.PowerSetupInfo = new GRSPowerSetupInfo();
            this.RtcInfo = new RTCInfo();
            this.MasterSchedule = new GRSMasterScheduleConfig();
            this.DigitalInputList = new List<DigitalInputItem>();
            this.Ads_bConfig = new ADSBTHOR();
            this.ChannelTableConfig = new ChannelTableConfig();
            // Six entries, matching the indexes 0 to 5 used by the version getters; each starts
            // null.
            this.Version = new string[6];
            this.CSAFileInfos = new List<string>();
            this.FileNameConfig = new FileNameConfig();
            this.SensorDataTable = new SensorDataTable();
        }
    }

    /// <summary>
    /// Header record in which only TestList, Parameters, nChannelTable and nSensorLibrary take part
    /// in the string round trip below; the other fields are plain storage.
    /// </summary>
    public class GRSBackupHeader
    {
        public int Version;
        public int Mask;
        public string SN;
        public DateTime CreatedTime;
        public string Operator;
        public int TestList;
        public int Parameters;
        public int nChannelTable;
        public int nSensorLibrary;
        public int Reserve2;
        public int Reserve3;
        public int Reserve4;
        public int Reserve5;
        public int Reserve6;
        public int Reserve7;
        public int Reserve8;
        public int Reserve9;
        public int Reserve10;
        public int Reserve11;
        public int Reserve12;
        public int Reserve13;
        public int Reserve14;
        public int Reserve15;
        public string Reserve16;
        public string Reserve17;
        public string Reserve18;
        public string Reserve19;
        public string Reserve20;
        public string Reserve21;
        public string Reserve22;
        public string Reserve23;

        public override string ToString()
        {
            // Concatenates the four counters with no separator, so each must be a single digit for
            // LoadString to read it back. The values 1, 0, 3, 2 give "1032", but nChannelTable 12
            // gives "10122", which LoadString reads as 1, 0, 1, 2.
            return this.TestList.ToString() + this.Parameters.ToString() + this.nChannelTable.ToString() + this.nSensorLibrary.ToString();
        }

        /// <summary>
        /// Reads one character per counter from positions 0 to 3 and ignores anything after them. A
        /// null string throws NullReferenceException, fewer than four characters throw
        /// ArgumentOutOfRangeException, and a non-digit character throws FormatException after the
        /// earlier counters have already been overwritten.
        /// </summary>
        public void LoadString(string data)
        {
            this.TestList = Convert.ToInt32(data.Substring(0, 1));
            this.Parameters = Convert.ToInt32(data.Substring(1, 1));
            this.nChannelTable = Convert.ToInt32(data.Substring(2, 1));
            this.nSensorLibrary = Convert.ToInt32(data.Substring(3, 1));
        }
    }

    public class NetInfoConfig
    {
        public bool bDHCP;
        public string szGateway;
        public string szIP;
        public string szSub;
        public string szDns;
    }

    /// <summary>
    /// channelTableItems stays null until a list is assigned. nTotalChannelNum is stored separately
    /// and is not derived from the list's count.
    /// </summary>
    public class ChannelTableConfig
    {
        public int nTotalChannelNum;
        public List<ChannelTableItem> channelTableItems;
    }

    public class ChannelTableItem
    {
        public string lable;
        public string uiSensor;
        public string uiInputMode;
        public float highPassFreq;
        public string quantity;
        public float dBRef;
        public string unit;
    }

    public class SMTPInfoConfig
    {
        public string ServerName;
        public string AccountTo;
        public string AccountCc;
        public string MailSubject;
        public string MailBody;
        public bool IsSendMailOnAlarm;
        public bool IsAuthentic;
        public bool IsSecond;
        public int nSecond;
        public string Account;
        public string Password;
    }

    public class OtherBaseConfig
    {
        public bool bEnableGPS;
        public double Latitude;
        public double Longitude;
        public double Altitude;
        public bool bCheckLocation;
        public int nGPSLocationType;
        public int nGPSLocationType2;
        public bool bCheckTime;
        public int nGPSTimeType;
        public int nGPSTimeType2;
        public bool bUseLastLocationRec;
        public bool bEnableADS_B;
        public bool bRecordADS_B;
        public bool bRAWMode;
        public bool bTEDS4CSA;
        public bool bTEDS4Sensor;
        public int DisplayThemesMode;
        public string szDateFormat;
        public bool HideIEPEStatus;
        public bool HideOverloadStatus;
        public int nSdCardWriteSpeed;
        public int nSnapshotKey;
        public int digitNotationFormat;
        public string language;
        public int nInputRange;
        public int digitFloatPrecision;
        public int digitScientificPrecision;
        public int digitEngineeringPrecision;
        public int nFactoryTerm;
        public int nNetWorkType;
    }

    public class UserConfig
    {
        public string Address;
        public string Company;
        public string Email;
        public string Name;
        public string TelePhone;
        public string Instrument;
    }

    public class UTCTriggerConfig
    {
        public int Enable;
        public int Type;
        public int Changed;
        /// <summary>
        /// Both times are created with the object, so their fields start at zero rather than being
        /// null.
        /// </summary>
        public GRSSystemTime StartTime = new GRSSystemTime();
        public GRSSystemTime RepeatTime = new GRSSystemTime();
    }

    public class GRSMasterScheduleConfig
    {
        /// <summary>
        /// The event is created here, but its ActionList stays null until ECXEvent.Initialize is
        /// called.
        /// </summary>
        public ECXEvent _masterScheduleEvent = new ECXEvent();
    }

    /// <summary>
    /// All fields are unsigned and start at zero; nothing here checks that the month, day or time
    /// values are in range.
    /// </summary>
    public class GRSSystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public uint wNanoSec;
    }

    public class LCDDisplayConfig
    {
        public int TurnOffTime;
        public int DefaultDisplayType;
        public int KeyPadIdleTime;
        public int ShowSystemError;
        public int ShowSDCardStatus;
        public int ShowGPSStatus;
        public int ShowRecordingStatus;
        public int ShowAvailableRecordingTime;
        public int ShowAvailableBatteryPercent;
        public int ShowRunTimeOnBattery;
        public int ShowADSBStatus;
        public int ShowSatelliteStatus;
        public int ShowInternalTemperature;
        public int ShowCSAStatus;
    }

    public class GRSAccount
    {
        public string Name;
        public string Password;
        public bool IsRememberPwd;
        public bool IsDirectLogin;
        public string LastPassword;
        public bool IsDefault;
        public GRSAccountOption[] Options;

        /// <summary>
        /// Lists that display accounts show the account name; a null Name yields null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }

    public class GRSAccountOption
    {
        public int Permission;
        public GRSOptionType Option;
    }

    /// <summary>
    /// One scheduled action whose fields Read consumes in declaration order. The MarshalAs
    /// attributes declare a fixed length of 64 for each char array when the object is marshaled.
    /// </summary>
    public class ECXAction
    {
        public eActionType ActionType;
        public int IsValid;
        public float Param1;
        public float Param2;
        public float Param3;
        public float Param4;
        public float Param5;
        public float Param6;
        public float Param7;
        public float Param8;
        public int Param9;
        public int Param10;
        public int Param11;
        public int Param12;
        public int Param13;
        public int Param14;
        public int Param15;
        public int Param16;

        [MarshalAs(UnmanagedType.ByValArray,SizeConst = 64)]
        public char[] Param17;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] Param18;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] Param19;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] Param20;

        public int Status;

        /// <summary>
        /// Gives the four text arrays their 64 elements and sets the type to UnDefine; the other
        /// fields keep their default zeros.
        /// </summary>
        public void Initialize()
        {
            this.Param17 = new char[64];
            this.Param18 = new char[64];
            this.Param19 = new char[64];
            this.Param20 = new char[64];
            this.ActionType = eActionType.UnDefine;
        }

        /// <summary>
        /// Reads the record in a fixed order: two Int32 values, eight floats, eight Int32 values,
        /// four blocks of 64 characters, then Status. The numeric part is 76 bytes. ReadChars
        /// counts characters, so the text adds 256 bytes, for 332 in total, only when every
        /// character is one byte in the reader's encoding. A stream that ends early makes the next
        /// numeric read throw EndOfStreamException; otherwise the result is always true.
        /// </summary>
        public bool Read(BinaryReader reader)
        {
            this.ActionType = (eActionType)reader.ReadInt32();
            this.IsValid = reader.ReadInt32();

            this.Param1 = reader.ReadSingle();
            this.Param2 = reader.ReadSingle();
            this.Param3 = reader.ReadSingle();
            this.Param4 = reader.ReadSingle();
            this.Param5 = reader.ReadSingle();
            this.Param6 = reader.ReadSingle();
            this.Param7 = reader.ReadSingle();
            this.Param8 = reader.ReadSingle();

            this.Param9 = reader.ReadInt32();
            this.Param10 = reader.ReadInt32();
            this.Param11 = reader.ReadInt32();
            this.Param12 = reader.ReadInt32();
            this.Param13 = reader.ReadInt32();
            this.Param14 = reader.ReadInt32();
            this.Param15 = reader.ReadInt32();
            this.Param16 = reader.ReadInt32();

            // ReadChars returns fewer than 64 characters if the stream ends, so these arrays can
            // be shorter than the 64 that Initialize allocates.
            this.Param17 = reader.ReadChars(64);
            this.Param18 = reader.ReadChars(64);
            this.Param19 = reader.ReadChars(64);
            this.Param20 = reader.ReadChars(64);

            this.Status = reader.ReadInt32();

            return true;
        }

        /// <summary>
        /// Copies this action's fields into the given target and returns that same target, not a
        /// new object; a null target throws NullReferenceException. The four char arrays are
        /// assigned by reference, so both actions share them. Status is not copied, so the target
        /// keeps its own value.
        /// </summary>
        public ECXAction Clone(ECXAction action)
        {
            action.ActionType = this.ActionType;
            action.IsValid = this.IsValid;
            action.Param1 = this.Param1;
            action.Param2 = this.Param2;
            action.Param3 = this.Param3;
            action.Param4 = this.Param4;
            action.Param5 = this.Param5;
            action.Param6 = this.Param6;
            action.Param7 = this.Param7;
            action.Param8 = this.Param8;
            action.Param9 = this.Param9;
            action.Param10 = this.Param10;
            action.Param11 = this.Param11;
            action.Param12 = this.Param12;
            action.Param13 = this.Param13;
            action.Param14 = this.Param14;
            action.Param15 = this.Param15;
            action.Param16 = this.Param16;
            action.Param17 = this.Param17;
            action.Param18 = this.Param18;
            action.Param19 = this.Param19;
            action.Param20 = this.Param20;
            return action;
        }
    }

    /// <summary>
    /// One schedule event with its actions. Initialize must run before Read, because Read appends
    /// to ActionList and a new event has it null.
    /// </summary>
    public class ECXEvent
    {
        public eEventType EventType;
        public bool Enable;
        public int Status;
        public int Priority;

        public float Param1;
        public float Param2;
        public float Param3;
        public float Param4;
        public float Param5;
        public float Param6;
        public float Param7;
        public float Param8;

        public int Param9;
        public int Param10;
        public int Param11;
        public int Param12;
        public int Param13;
        public int Param14;
        public int Param15;
        public int Param16;

        public List<ECXAction> ActionList;
        public int CurActionIndex;

        public void Initialize()
        {
            this.ActionList = new List<ECXAction>();
        }

        /// <summary>
        /// Reads the event header, an action count, that many actions and then CurActionIndex.
        /// Before the actions come 81 bytes: 4 for the type, 1 for the boolean, 8 for Status and
        /// Priority, 32 for the floats, 32 for the ints and 4 for the count. A count of zero or
        /// less reads no actions.
        /// </summary>
        public bool Read(BinaryReader reader)
        {
            this.EventType = (eEventType)reader.ReadInt32();
            // ReadBoolean consumes one byte, unlike the four-byte Int32 fields around it, so the
            // writer must emit a single byte here.
            this.Enable = reader.ReadBoolean();
            this.Status = reader.ReadInt32();
            this.Priority = reader.ReadInt32();

            this.Param1 = reader.ReadSingle();
            this.Param2 = reader.ReadSingle();
            this.Param3 = reader.ReadSingle();
            this.Param4 = reader.ReadSingle();
            this.Param5 = reader.ReadSingle();
            this.Param6 = reader.ReadSingle();
            this.Param7 = reader.ReadSingle();
            this.Param8 = reader.ReadSingle();

            this.Param9 = reader.ReadInt32();
            this.Param10 = reader.ReadInt32();
            this.Param11 = reader.ReadInt32();
            this.Param12 = reader.ReadInt32();
            this.Param13 = reader.ReadInt32();
            this.Param14 = reader.ReadInt32();
            this.Param15 = reader.ReadInt32();
            this.Param16 = reader.ReadInt32();

            int count = reader.ReadInt32();
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    // Each action is read in line from the same reader, so after the loop the
                    // stream sits just past the last action's Status. The new action is not
                    // Initialized, because its Read assigns every field, including the char
                    // arrays. Actions are appended, so calling Read twice on one event accumulates
                    // both lists.
                    ECXAction action = new ECXAction();
                    action.Read(reader);
                    this.ActionList.Add(action);
                }
            }
            // Stored as read, with no check against the number of actions.
            this.CurActionIndex = reader.ReadInt32();
            return true;
        }
    }

    public class GRSPowerSetupInfo
    {
        public DateTime dtIdleStart;            //Timer (inactivity time)
        public int nFullupIdleTime;             //Check Idle Time (Min)  
        public int nHibernateIdleTime;          //Go Hibernate on Idle (Min)
        public int nSleepIdleTime;              //Auto Sleep (Min)
        public int nFullupBattery;              //Check Battery Level (%)  
        public int nHibernateBattery;           //Go Hibernate on Battery Level (%)
        public int nFullupTemperature;          //Check Temperature (*C)
        public int nHibernateTemperature;       //Go Hibernation on Temperature (*C)
        public int nSleepTemperature;           //Go Sleep on Temperature (*C)
        public int nLCDOffTime;                 //LCD Off On Idle later (Min)
        public int nLowPowerWarning;            //Low Power Warning Before (Min)
        public int nTurnOff;                    //System Turn Off On LCD Off (Min)
    }

    /// <summary>
    /// Defaults are set per instance. dtStartTime takes the clock reading at construction, and the
    /// weekly and custom day lists start empty.
    /// </summary>
    public class RTCInfo
    {
        public bool bEnableRTC = false;
        public TimeSpan tsSelectTime;
        public eActionType eAction = eActionType.StartRecording;
        public eRepeatAction eRepeat = eRepeatAction.Everyday;
        public List<DayOfWeek> listWeekly = new List<DayOfWeek>();
        public DateTime dtStartTime = DateTime.Now;
        public int nIntervalDays = 10;
        public int nMonthDays = 10;
        public List<DateTime> listCustomDays = new List<DateTime>();
        public bool bEnableAutoPowerOn = false;
    }

    public class DigitalInputItem
    {
        public int idxDIO;
        public string strName;
        public int nCurrentVal;
        public string strRisingName;
        public string strFallingName;
        public bool bRisingEdge;
        public bool bFallingEdge;
        public int nRisingActionIdx;
        public int nFallingActionIdx;
    }

    /// <summary>
    /// Plain holder with no initializers, so its lists and dictionaries stay null until assigned.
    /// </summary>
    public class GRSCSAConfigInfo
    {
        public string _title;
        public int _maxChanNbr;
        public string _samplingRate;
        public List<GRSCSAParam> _paramList;
        public GRSOutputStruct OutputStruct;
        public Dictionary<uint, string> _recordDic;
        public bool _isAfterTrigger;
        public bool _isBeforeTrigger;
        public int _beforeTriggerDuration;
        public bool _isDurationTime;
        public int _durationTimeValue;
        public bool _isTriggerDisabled;
        public int _triggerDisableDuration;
        public bool _isHandleTrigger;
        public int _handleTriggerOption;
        public Dictionary<uint, string> _saveDic;
        public SaveSignalMethod _method;
        public int _saveTimeValue;
        public bool _isSavePoint;
        public string _triggerSource;
        public int _triggerArmType;
        public int _condition;
        public float _highLevel;
        public float _lowLevel;
        public List<GRSCmdEntry> _entryList;
    }

    /// <summary>
    /// Settings record whose three arrays declare a length of 16 for marshaling. Nothing here
    /// allocates them, so they stay null until assigned.
    /// </summary>
    public class ADSBTHOR
    {
        public long numICAO;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public long[] ICAO;
        public long bTHOR;
        public long bLog;

        /* goal box wall parameters */
        public long bGroundBox;
        public long numCoordinate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Double[] Longitude;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Double[] Latitude;
        public long bUseGPSZ;
        public Double boxZ;
        public Double bubbleRadius;

        /* algorithm parameters */
        public Double mach1;
        public Double crossrangeCutoff;
        public Double crossrangeResolution;
        public Double downrangeStart;
        public Double downrangeStop;
        public Double downrangeResolution;

        /* trajectory parameters */
        public Double staleTimeout;
        public Double estimatorInhibitTimeout;

        /* GPS Bias */
        public Double startBias;
        public Double stopBias;

        public Double nReserved1;
        public Double nReserved2;
        public Double nReserved3;
        public Double nReserved4;
        public Double nReserved5;
        public Double nReserved6;
        public Double nReserved7;
        public Double nReserved8;

        /// <summary>
        /// Copies every field from the argument into this instance, the opposite direction to
        /// ECXAction.Clone. The three arrays are assigned by reference, so afterwards both objects
        /// share ICAO, Longitude and Latitude, and a change made through either one is seen by
        /// both.
        /// </summary>
        public void Clone(ADSBTHOR adsbTHOR)
        {
            this.numICAO = adsbTHOR.numICAO;
            this.ICAO = adsbTHOR.ICAO;
            this.bTHOR = adsbTHOR.bTHOR;
            this.bLog = adsbTHOR.bLog;
            this.bGroundBox = adsbTHOR.bGroundBox;
            this.numCoordinate = adsbTHOR.numCoordinate;
            this.Longitude = adsbTHOR.Longitude;
            this.Latitude = adsbTHOR.Latitude;
            this.bUseGPSZ = adsbTHOR.bUseGPSZ;
            this.boxZ = adsbTHOR.boxZ;
            this.bubbleRadius = adsbTHOR.bubbleRadius;
            this.mach1 = adsbTHOR.mach1;
            this.crossrangeCutoff = adsbTHOR.crossrangeCutoff;
            this.crossrangeResolution = adsbTHOR.crossrangeResolution;
            this.downrangeStart = adsbTHOR.downrangeStart;
            this.downrangeStop = adsbTHOR.downrangeStop;
            this.downrangeResolution = adsbTHOR.downrangeResolution;
            this.staleTimeout = adsbTHOR.staleTimeout;
            this.estimatorInhibitTimeout = adsbTHOR.estimatorInhibitTimeout;
            this.startBias = adsbTHOR.startBias;
            this.stopBias = adsbTHOR.stopBias;
            this.nReserved1 = adsbTHOR.nReserved1;
            this.nReserved2 = adsbTHOR.nReserved2;
            this.nReserved3 = adsbTHOR.nReserved3;
            this.nReserved4 = adsbTHOR.nReserved4;
            this.nReserved5 = adsbTHOR.nReserved5;
            this.nReserved6 = adsbTHOR.nReserved6;
            this.nReserved7 = adsbTHOR.nReserved7;
            this.nReserved8 = adsbTHOR.nReserved8;
        }
    }

    public class GRSCSAParam
    {
        public string _paramName;
        public string _defaultValue;
    }

    public class GRSCmdEntry
    {
        public GRSEntryType type;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string param = string.Empty;
    }

    /// <summary>
    /// Output settings stored as plain fields. GRSBackupConfig holds one as GlobalOutputStruct and
    /// GRSCSAConfigInfo holds one as OutputStruct, and neither creates it.
    /// </summary>
    public class GRSOutputStruct
    {
        public int nType;
        public int nOutputRange;
        public int bRun;
        public float fFrequency;
        public float fAmplitude;
        public float fFreqHigh;
        public float fFreqLow;
        public float fPeriod;
        public float fTimePercent;
        public float fDCOffset;
        public float fReserved3;
        public float fReserved4;
    }
}
