/*
 * Gathers the program's fixed values into one static class that other code reads by name: XML and
 * ASAM ODS element and attribute names, settings and database-configuration keys, file extensions,
 * format strings, frame marker integers, size limits, and help-topic and form keys. Fields marked
 * const are copied into each calling assembly at compile time, so callers see a changed value only
 * after they are rebuilt; static readonly fields are read at run time. The static readonly
 * initializers run once, in the order written, and some depend on earlier ones: BaseTime needs
 * UtcOffset, and the IPC names need SPIDER_SINGLETON_GUID placed above them. Arrays stay writable
 * element by element, and one copy is shared by every reader.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// As a static class it has no instances and no constructor of its own. Without an explicit
    /// static constructor the runtime may run the field initializers at any point before the first
    /// field access, but they still run in textual order, which matters for the few fields built
    /// from other static readonly fields.
    /// </summary>
    public static class CommonConstant
    {
        // MMF
        public static string EDM_SPIDER_WRAP_DATA_SWAP_MMF_NAME =
            "EDM_SPIDER_WRAP_DATA_SWAP_MMF_NAME";
        // misc
        /// <summary>
        /// The hidden key of the AES helpers Utils.__ and Utils.____. Its value is not part of this
        /// source, so it stays empty and those helpers refuse.
        /// </summary>
        public static readonly string T8_uYZN1 = string.Empty;
        /// <summary>
        /// On and Off are the text forms of a two-state switch. The == operator and string.Equals
        /// compare ordinally and case-sensitively by default, so a text "on" read back from
        /// elsewhere does not equal On unless a comparison such as
        /// StringComparison.OrdinalIgnoreCase is used.
        /// </summary>
        public static readonly string On = "On";
        public static readonly string Off = "Off";
        /// <summary>
        /// 85 * 1024 is 87,040 bytes. That is above the runtime's 85,000-byte large-object
        /// threshold, so a byte array of this length is allocated on the large object heap rather
        /// than in the small-object generations.
        /// </summary>
        public static readonly int LOH_BUFFER_SIZE = 85 * 1024;
        public static readonly int MAX_STR_LEN = 128;
        public static readonly int DEFAULT_VERSION = 1;
        /// <summary>
        /// CHAN_NUM_16 is twice CHAN_NUM, and the sixteen names CH1 to CH16 further down cover the
        /// larger count one for one. CHAN_VDC_MAXNUM is a separate cap of four.
        /// </summary>
        public static readonly int CHAN_NUM = 8;
        public static readonly int CHAN_NUM_16 = 16;
        public static readonly int CHAN_VDC_MAXNUM = 4;
        /// <summary>
        /// If SEGNUM_MAX is used as a count, the zero-based positions it allows run from 0 to 24.
        /// </summary>
        public static readonly int SEGNUM_MAX = 25;
        public static readonly int GENERATION_PARAMETERS_COUNT = 8;
        /// <summary>
        /// The DEFUALT_ fields keep their names as written. With a gain of 1.0 and an offset of
        /// 0.0, the linear map v * gain + offset leaves a value unchanged: 2.5 * 1.0 + 0.0 stays
        /// 2.5.
        /// </summary>
        public static readonly int DEFUALT_AVERAGE_NUMBER = 64;
        /// <summary>
        /// The F suffix is required here. A bare 1.0 is a double, and a double does not convert
        /// implicitly to float, so without the suffix the initializer would not compile. The int
        /// defaults below need no suffix.
        /// </summary>
        public static readonly float DEFUALT_GAIN = 1.0F;
        public static readonly float DEFUALT_OFFSET = 0.0F;
        public static readonly int DEFUALT_FILTER_LEGNTH = 16;
        public static readonly int DEFUALT_INTEGRATION_HISTORY_LEGNTH = 55;
        public static readonly int DEFUALT_CALC_LENGTH = 1024;
        public static readonly int DEFUALT_DECIMATION_HISTORY_LENGTH = 128;
        public static readonly int Spider_MaxExtractRate = 10;
        /// <summary>
        /// These hold the same texts as RPN_SpiderDftInstrument and RPN_DftInstrument further down.
        /// Those two are const and are compiled into callers, while these are read at run time, so
        /// a change to the text has to be made in both places to keep them equal.
        /// </summary>
        public static readonly string Spider = "Spider";
        public static readonly string CoCo = "CoCo";
		public static readonly string HistErrorRMSName = "Hist_Error_RMS";

        /// <summary>
        /// 128 * 1024 * 1024 is computed in int arithmetic as 134,217,728, which fits under
        /// int.MaxValue (2,147,483,647), and is then widened to long. The 64 MB and 32 MB fields
        /// below follow the same path with smaller results.
        /// </summary>
        public static readonly long _128MB = 128 * 1024 * 1024;
        public static readonly long _64MB = 64 * 1024 * 1024;
        public static readonly long _32MB = 32 * 1024 * 1024;
        /// <summary>
        /// The 4L makes the whole product long arithmetic. The result, 4,294,967,296, exceeds
        /// int.MaxValue, so without the suffix the constant expression would overflow and the
        /// compiler would reject it.
        /// </summary>
        public static readonly long _4GB = 4L * 1024 * 1024 * 1024;
        /// <summary>
        /// The subtrahend 256 * 1024 * 1024 is computed in int as 268,435,456 and then widened. The
        /// result is 4,294,967,296 − 268,435,456 = 4,026,531,840 bytes, a limit a quarter gigabyte
        /// below the 4 GB mark.
        /// </summary>
        public static readonly long _3_75GB = 4L * 1024 * 1024 * 1024 - 256 * 1024 * 1024;
        
        // ZIP
        public static readonly string ZipPwd = "<zip-password>";

        // UTC offset
        public static readonly TimeSpan UtcOffset =
            System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
        /// <summary>
        /// Depends on UtcOffset just above, which is read once from the local time zone when the
        /// class initializes, using the offset in force at that moment. The fixed base date is
        /// shifted by that offset in milliseconds: at UTC+8 the result is 08:00 on the base date,
        /// and at UTC−5 it is 19:00 on the day before. The DateTime has Kind Unspecified, and a
        /// daylight-saving change after start-up does not update it.
        /// </summary>
        public static readonly DateTime BaseTime = 
            new DateTime(2006, 1, 1).AddMilliseconds(UtcOffset.TotalMilliseconds);

        // operation system
        public static readonly int VistaVersion = 6;
        /// <summary>
        /// The account name is all lower case. An ordinal == against "Administrator" fails, so a
        /// match that should ignore case needs StringComparison.OrdinalIgnoreCase.
        /// </summary>
        public static readonly string admin = "administrator";

        // for csa editor
        public static readonly string tempEditCSAName =
            "19C02663-D7EE-4993-BD47-0DCAB08A721A.csa";
        /// <summary>
        /// Shares its base name with tempEditCSAName and differs from it only in extension, so the
        /// temporary script and its project can be told apart by extension alone. A change to the
        /// base name of one has to be repeated in the other.
        /// </summary>
        public static readonly string tempEditCSAProjectName =
            "19C02663-D7EE-4993-BD47-0DCAB08A721A.CSAProj";

        /// <summary>
        /// Ten items per page. For example, 25 items need ceiling(25 / 10) = 3 pages, and the last
        /// page holds five.
        /// </summary>
        public static readonly int DefaultPagingSize = 10;
        /// <summary>
        /// Versions are kept here as text, and GRSECXPagingVersion below is kept the same way.
        /// Compared as strings, "1.10.0" sorts before "1.2.0", so ordering needs
        /// System.Version.Parse first; after parsing, 1.10.0 is the greater version.
        /// </summary>
        public static readonly string ECXVersion120 = "1.2.0";
        public static readonly string CheckingUpdateURL =
            "http://update.vendor.example/Support/Changelog.aspx?Software=EDM";
        /// <summary>
        /// A two-character separator, so it has to be split on as a whole string.
        /// "a#$b".Split(new[] { DefaultStringValueSplit }, StringSplitOptions.None) yields "a" and
        /// "b", whereas splitting on either single character would also cut at a lone # or $.
        /// </summary>
        public static readonly string DefaultStringValueSplit = "#$";
        public static readonly string GRSECXPagingVersion = "0.5.150";
        // SLM labels
        public const string SLMLabel = "SLM Labels";
        // sound level meter's index.
        public static readonly string[] SLMValueFormat = 
        { 
            "Lpeak", 
            "LCpeak", 
            "L{0}{1}", 
            "L{0}{1}max",
            "L{0}{1}min", 
            "L{0}eq", 
            "L{0}eqmax", 
            "L{0}eqmin", 
            "L{0}E", 
            string.Empty,
            string.Empty,
            "L1", 
            "L5", 
            "L50", 
            "L95",
            string.Empty,
            string.Empty,
            string.Empty,
            "L90", 
            "L10",
            string.Empty ,
            string.Empty,
            "SD",
            "Ld",
            "Ln",
            "Ldn"
        };
        // scalar index.
        public static readonly string[] StatisticsValueFormat = 
        {
            "rms", "peak", "peak-peak", "mean", 
            "Ln1", "Ln2", "Ln3", "Ln4"
        };
        /// <summary>
        /// Ten labels at positions 0 to 9. The text "overall rms" stands at both position 3 and
        /// position 5, so Array.IndexOf on that text returns 3 and can never report position 5.
        /// </summary>
        public static readonly string[] ReadingLabels =
            {
                "peak", "peak-peak", "average", "overall rms", 
                "true rms", "overall rms", "g peak", "g peak-peak", 
                "g peak(velocity)", "g peak-peak(displacement)"
            };
        // file dlg filter strings.
        public static readonly string[] RecordingFileExtensions =
            {
				".atfx", ".uff", ".unv", ".buff", ".bunv", ".txt", 
                ".csv", ".ods", ".spf", ".sig", ".blksig", ".tim",
                ".rsp", ".raw", ".asc", ".vpj", ".dsp", ".tdms"
            };
        // unique prefix for untitled data
        public static readonly string SavePointPrefix = "SPF";
        /// <summary>
        /// These stems are upper case, and ordinal comparisons are case-sensitive, so a name
        /// beginning "rec" does not match RecordPrefix under StartsWith unless a case-insensitive
        /// option is given.
        /// </summary>
        public static readonly string RecordPrefix = "REC";
        public static readonly string PCTimeHistoryPrefix = "TimeHistory";
        
        public static readonly string SignalPrefix = "SIG";
        /// <summary>
        /// ReadingPrefixCur holds "Cur", the same text as the physical-dimension key Cur further
        /// down. The two are separate fields, so changing one leaves the other as it was.
        /// </summary>
        public static readonly string ReadingPrefixAcc = "Acc";
        public static readonly string ReadingPrefixCur = "Cur";
        public static readonly string ReadingPrefixDisp = "Disp";
        public static readonly string ReadingPrefixVel = "Vel";
        // connection messages
        public static readonly string ConnectionMsg_GetPrepare = "ConnectionMsg_GetPrepare";
        /// <summary>
        /// Each of the six message values repeats its own field name exactly, so renaming a field
        /// in code does not change the text that is sent or matched. The six texts are distinct,
        /// and a receiver relies on that to tell them apart.
        /// </summary>
        public static readonly string ConnectionMsg_GetSystemFileOK = "ConnectionMsg_GetSystemFileOK";
        public static readonly string ConnectionMsg_GetSystemFileFailed = "ConnectionMsg_GetSystemFileFailed";
        public static readonly string ConnectionMsg_GetMSystemFile = "ConnectionMsg_GetMSystemFile";
        public static readonly string ConnectionMsg_GetMSystemFileOK = "ConnectionMsg_GetMSystemFileOK";
        public static readonly string ConnectionMsg_GetConfigOK = "ConnectionMsg_GetConfigOK";
        // version
        public static readonly Version EDMVersion11015 = new Version(1, 1, 0, 15);
        public static readonly Version EDMVersion1207 = new Version(1, 2, 0, 7);
        // document object model specs
        public static readonly Version ODSDocumentVersion1202 = new Version(1, 2, 0, 2);
        // spider 
        public static readonly Version SpiderVersion765 = new Version(7,6,5);
        public static readonly Version SpiderVersion770 = new Version(7,7,0);
        // special
        public static readonly long MinMaxFlag = 0xFEDCBA98;
        /// <summary>
        /// 0x12345678 is 305,419,896, the same value as MultipleFramesData below. A marker read
        /// from data cannot say by value alone which of the two it stands for; the place where it
        /// is read has to decide.
        /// </summary>
        public static readonly int SubEntryMark = 0x12345678;
        /// <summary>
        /// The 225.0 literal makes this a double division with the result 0.87890625. Written as
        /// 225 / 256, both operands would be int and the result would be 0. As an example, 51,200
        /// times this factor gives 45,000.
        /// </summary>
        public static readonly double CutOffFactor = 225.0 / 256;
        /// <summary>
        /// This is exactly half of CutOffFactor: 225 / 512 = 0.439453125. For example, 51,200 times
        /// this factor gives 22,500.
        /// </summary>
        public static readonly double Fs2FaFactor = 0.439453125; // 225/512
        /// <summary>
        /// Frame-layout markers. The single-frame value is zero and the multiple-frame value
        /// repeats SubEntryMark. The three bar-code variants differ only in their last hex digit,
        /// 0x…91, 0x…92 and 0x…93, which are 878,082,193, 878,082,194 and 878,082,195, so that
        /// digit alone tells them apart.
        /// </summary>
        public static readonly int SingleFrameData = 0x00000000;
        public static readonly int SingleFrameBarCodeData = 0x34567892;
        public static readonly int MultipleFramesData = 0x12345678;
        public static readonly int MultipleFramesBarCodeData = 0x34567891;
		public static readonly int MDAFrameBarCodeData = 0x34567893;
        // old symbols.
        public static readonly string Charge_40000Pc = "40,000 Pc";
        /// <summary>
        /// Display texts carrying a thousands comma and a unit. As whole strings they match only
        /// exactly. A numeric parse of "40,000" succeeds or fails depending on the group separator
        /// of the current culture.
        /// </summary>
        public static readonly string Charge_49000Pc = "49,000 Pc";
        public static readonly string Charge_10000Pc = "10,000 Pc";
        public static readonly string Charge_10100Pc = "10,100 Pc";
        public static readonly string Charge_1000Pc = "1,000 Pc";
        /// <summary>
        /// Mixed-case operation names. RMS here is "Rms", module_rms further down is "RMS", and
        /// saa_rms is "rms"; ordinal comparison treats the three as different keys.
        /// </summary>
        public static readonly string Peak = "Peak";
        public static readonly string PPeak = "PPeak";
        public static readonly string PeakFrequency = "PeakFrequency";
        public static readonly string RMS = "Rms";
        /// <summary>
        /// ABS and ADD hold "Abs" and "Add". The module names for the same operations further down
        /// are "abs" and "Addition", so the two sets are not interchangeable as keys.
        /// </summary>
        public static readonly string ABS = "Abs";
        public static readonly string ADD = "Add";
        public static readonly string DblDiff = "DblDiff";
        public static readonly string DblInteg = "DblInteg";
        public static readonly string DblInteglow = "DblInteglow";
        public static readonly string Diff = "Diff";
        public static readonly string Divide = "Divide";
        /// <summary>
        /// These two filter names differ from module_fir ("FirFilter") and module_remezfir
        /// ("RemezFilter") further down. Each text matches only where that same text was written.
        /// </summary>
        public static readonly string FirFilter_Remez = "FirFilterRemez";
        public static readonly string FirFilter_windows = "FirFilterwindows";
        /// <summary>
        /// Histogram, IIRFilter and Sqrt here hold the same texts as module_histogram,
        /// module_iirfir and module_sqrt. They are separate fields, so editing one without the
        /// other would split keys that now compare equal.
        /// </summary>
        public static readonly string Histogram = "Histogram";
        public static readonly string IIRFilter = "IIRFilter";
        public static readonly string Integlow = "Integlow";
        public static readonly string Integration = "Integration";
        public static readonly string Log = "Log";
        public static readonly string Multiply = "Multiply";
        public static readonly string OffsetAndScaling = "OffsetAndScaling";
        public static readonly string Sqrt = "Sqrt";
        public static readonly string Square = "Square";
        public static readonly string Subtract = "Subtract";
        public static readonly string DecimFilter = "DecimFilter";
        public static readonly string Resampling = "Resampling";
        public static readonly string Alarm = "Alarm";
        public static readonly string Acc2Vel = "Acc2Vel";
        public static readonly string Vel2Displ = "Vel2Displ";
        public static readonly string Acc2Displ = "Acc2Displ";
        public static readonly string DEFLT = "DEFLT";
        /// <summary>
        /// A prefix that is joined by concatenation. For example, "MR_" + "CH1" gives "MR_CH1", and
        /// removing the first three characters recovers the stem after an ordinal StartsWith check.
        /// </summary>
        public static readonly string MR_PREFIX = "MR_";
        public static readonly string localstring = "Local";
        /// <summary>
        /// The parentheses are part of these placeholder texts, so "(null)" does not equal the bare
        /// word "null", and "(N/A)" does not equal "N/A".
        /// </summary>
        public static readonly string nullstring = "(null)";
        public static readonly string notset = "(Not Set)";
        public static readonly string notconnected = "(N/A)";
        public static readonly string usbfixed = "Fixed";
        public static readonly string Enabled = "Enabled";
        public static readonly string Disabled = "Disabled";
        /// <summary>
        /// channel and Channel differ only in the case of the first letter. Ordinal comparisons
        /// keep them apart, while OrdinalIgnoreCase would merge them into one key.
        /// </summary>
        public static readonly string channel = "channel";
        public static readonly string Channel = "Channel";
        public static readonly string ChannelID = "ChannelID";
        public static readonly string InputRange = "InputRange";
        public static readonly string ChannelStatus = "ChannelStatus";
        public static readonly string SampleRate = "SampleRate";
        public static readonly string ChannelType = "ChannelType";
        public static readonly string HSignalLabel = "HSignalLabel";
        public static readonly string HSignalSensitivity = "HSignalSensitivity";
        /// <summary>
        /// VTHVibChannelPrefix and VTHVibSignalPrefix both hold "Vib". The Temp and Hum pairs use
        /// different stems for channel and signal ("Tp" against "Temp", "Rh" against "Humidity"),
        /// so a channel name cannot be turned into a signal name by reusing its stem.
        /// </summary>
        public static readonly string VTHVibChannelPrefix = "Vib";
        public static readonly string VTHTempChannelPrefix = "Tp";
        public static readonly string VTHHumChannelPrefix = "Rh";
        public static readonly string VTHVibSignalPrefix = "Vib";
        public static readonly string VTHTempSignalPrefix = "Temp";
        public static readonly string VTHHumSignalPrefix = "Humidity";
        public static readonly string VTHPressureSignalPrefix = "Pressure";
        /// <summary>
        /// Joined after a stem, these give names such as VTHTempSignalPrefix + VTHHighAlarmSuffix =
        /// "TempHighAlarm". The four limit suffixes differ in both High/Low and Abort/Alarm, so
        /// none is a prefix of another.
        /// </summary>
        public static readonly string VTHProfileSuffix = "Profile";
        public static readonly string VTHHighAbortSuffix = "HighAbort";
        public static readonly string VTHHighAlarmSuffix = "HighAlarm";
        public static readonly string VTHLowAbortSuffix = "LowAbort";
        public static readonly string VTHLowAlarmSuffix = "LowAlarm";
        public static readonly string VTHPidSignalPrefix = "PID";
        public static readonly string VTHHeatSuffix = "Heat";
        public static readonly string VTHCoolSuffix = "Cool";
        public static readonly string VTHHumSuffix = "Hum";
        public static readonly string VTHDehumSuffix = "Dehum";
        /// <summary>
        /// The stored text ends in "AnyOne", not in the field's own ending. Matching uses the
        /// value, so the field can be renamed freely, but changing the text changes what matches.
        /// </summary>
        public static readonly string PCTimeHistoryInputAnyAPS = "PCTimeHistoryInputAnyOne";
        public static readonly string PCTimeHistoryInputAnyTimeStream = "PCTimeHistoryInputAnyTimeStream";

        public static readonly string CalibGain = "CalibGain";
        public static readonly string Calibration = "Calibration";
        public static readonly string ChannelDescription = "ChannelDescription";
        public static readonly string BridgeType = "BridgeType";
        public static readonly string GageFactor = "GageFactor";
        public static readonly string GageResistance = "GageResistance";
        public static readonly string ExcitationVolt = "ExcitationVolt";
        public static readonly string RemoteSensing = "RemoteSensing";
        public static readonly string LowPassFilterFcHz = "LowPassFilterFcHz";
        public static readonly string ControlDOF = "ControlDOF";
        public static readonly string Sensor = "Sensor";
        public static readonly string RippleEliminationFilter = "RippleEliminationFilter";
        public static readonly string DOFs = "DOFs";
        public static readonly string MeasPoint = "MeasPoint";
        public static readonly string Coordinate = "Coordinate";
        public static readonly string IsDispRefChannel = "IsDispRefChannel";
        public static readonly string SecondChannelType = "SecondChannelType";
        public static readonly string ExcitationResponseType = "ExcitationResponseType";
        public static readonly string Rovingincrement = "Rovingincrement";
        public static readonly string CalibOffset = "CalibOffset";
        public static readonly string Sensitivity = "Sensitivity";
        public static readonly string Weighting = "Weighting";
        public static readonly string SensorRange = "SensorRange";
        public static readonly string SensorSN = "SensorSN";
        public static readonly string TotalChannelNum = "TotalChannelNum";
        public static readonly string HardwareSampleRate = "HardwareSampleRate";
        public static readonly string OutLength = "OutLength";
        public static readonly string FilterType = "FilterType";
        public static readonly string FilterLength = "FilterLength";
        public static readonly string DecimFilterLength = "DecimFilterLength";
        public static readonly string TotalDecimStages = "TotalDecimStages";
        public static readonly string DecimStageInUse = "DecimStageInUse";
        public static readonly string FlagIntDiff = "FlagIntDiff";
        public static readonly string AllControlChannelsCRC = "AllControlChannelsCRC";
        /// <summary>
        /// The key text is "DeviceSN" although the field is MasterSN. TxtMasterSN and TxtDeviceSNs
        /// both show "Device SN:", so the label alone does not tell which of the two values is
        /// displayed.
        /// </summary>
        public static readonly string MasterSN = "DeviceSN"; 
        public static readonly string TxtMasterSN = "Device SN:";
        public static readonly string DeviceSNs = "DeviceSNs";
        public static readonly string TxtDeviceSNs = "Device SN:";
        public static readonly string EUName = "EUName";
        /// <summary>
        /// PhyDimensionIndex comes first, followed by eight short base-quantity keys from Len to
        /// Angle. The same eight quantities appear again as LengthExponent to AngleExponent and as
        /// length_exp to angle_exp further down, and the three sets line up one for one.
        /// </summary>
        public static readonly string PhyDimensionIndex = "PhyDimensionIndex";
        public static readonly string EuFactor = "EuFactor";
        public static readonly string EuOffset = "EuOffset";
        public static readonly string QuantityName = "QuantityName";
        public static readonly string DtType = "DtType";
        public static readonly string Rank = "Rank";
        public static readonly string Len = "Len";
        public static readonly string Mas = "Mas";
        public static readonly string Tim = "Tim";
        public static readonly string Cur = "Cur";
        public static readonly string Temp = "Temp";
        public static readonly string Mol = "Mol";
        public static readonly string Lum = "Lum";
        public static readonly string Angle = "Angle";
        /// <summary>
        /// File and folder names for device images. On Windows, Path.Combine(fpgaFolder,
        /// fpgaFileName) gives "fpga\main.bin", and the dsp pair combines the same way into
        /// "dsp\EPCBoard.out".
        /// </summary>
        public static readonly string fpgaFileName = "main.bin";
        public static readonly string fpgaFolder = "fpga";
        public static readonly string dspFileName = "EPCBoard.out";
        public static readonly string dspFolder = "dsp";
        public static readonly string appFolder = "app";
        public static readonly string configFolder = "config";
        public static readonly string csaFolder = "csa";
        /// <summary>
        /// Column header texts. Several contain spaces ("IP Address", "Serial Number"), and dcName
        /// holds "Name", the same text as Name and COL_NAME elsewhere in the class.
        /// </summary>
        public static readonly string dcName = "Name";
        public static readonly string dcStatus = "Status";
        public static readonly string dcType = "Type";
        public static readonly string dcIPAddress = "IP Address";
        public static readonly string dcSerialNumber = "Serial Number";
        public static readonly string dcConnectionType = "Connection Type";
        public static readonly string dcSelected = "Selected";
        public static readonly string dcNetID = "Net ID";
        public static readonly string dcAccessCode = "Access Code";
        public static readonly string dcConnectedBy = "Connected By";
        /// <summary>
        /// The value reads "Encryption status" whatever the field name suggests; the value is what
        /// is shown and compared.
        /// </summary>
        public static readonly string dcEntryStatus = "Encryption status";
        public static readonly string dcEdit = "Edit";
        public static readonly string FileName = "FileName";
        public static readonly string FileType = "FileType";
        public static readonly string FileSize = "FileSize";
        public static readonly string FileModifiedDate = "FileModifiedDate";
        public static readonly string RemainTime = "RemainTime";
        public static readonly string CompleteRate = "CompleteRate";
        public static readonly string FileIndex = "FileIndex";
        /// <summary>
        /// 2000 &lt;&lt; 2 shifts left by two bits, which multiplies by four and gives 8,000. Read
        /// as milliseconds, that is eight seconds.
        /// </summary>
        public static readonly int GetRemoteFrameWaitTime = 2000 << 2;
        /// <summary>
        /// −1 lies outside every zero-based index range, so it can mark the absence of a file
        /// without colliding with index 0.
        /// </summary>
        public static readonly int InvalidateFileIndex = -1;
        public static readonly int CompletedNumber = 100;
        public static readonly string TransferID = "TransferID";
        public static readonly string CSAGroup = "CSAGroup";
        public static readonly string FileElement = "FileElement";
        public static readonly string DirName = "DirName";
        /// <summary>
        /// Positions into an image list of icons, each of which must stay below the list's image
        /// count. Apart from LogImageIndex, which reuses 31, these values and the cImgIndex
        /// constants near the end of the class are all distinct.
        /// </summary>
        public static readonly int CSAFolderImageIndex = 72;
        public static readonly int ChannelTableImageIndex = 88;
        public static readonly int DataFileFolderImageIndex = 71;
        public static readonly int ArbWaveFileFolderImageIndex = 74;
        public static readonly int SDCardFileFolderImageIndex = 75;
        public static readonly int ScreeCopyFolderImageIndex = 14;
        public static readonly int SystemFolderImageIndex = 10;
        /// <summary>
        /// A static readonly field can read a const declared later in the class, because const
        /// values are fixed at compile time. This one resolves to 31, the same image as
        /// cImgIndexNodeAnalysisProfile.
        /// </summary>
        public static readonly int LogImageIndex = cImgIndexNodeAnalysisProfile;
        public static readonly int LogsFolderImageIndex = 61;
        public static readonly int SelfTestReportsImageIndex = 89;
        public static readonly string ODSSignalNumber = "SignalNumber";
        public static readonly string ODSOwner = "Owner";
        public static readonly string ODSTestNote = "TestNote";
        /// <summary>
        /// Takes its text from the const SPN_SignalType, so it reads "SignalType". elemSignalType
        /// further down uses the same const, so changing SPN_SignalType changes all three at once.
        /// </summary>
        public static readonly string ODSSignalType = SPN_SignalType;
        /// <summary>
        /// Quantity and unit names kept as text. WellKnowndB holds the same "dB" as dB in the ODS
        /// block, and WellKnownAngle the same "Angle" as Angle, yet each is its own field.
        /// </summary>
        public static readonly string WellKnownHz = "Hz";
        public static readonly string WellKnownS = "sec";
        public static readonly string WellKnownV = "Volts";
        public static readonly string WellKnowndB = "dB";
        public static readonly string WellKnownAcceleration = "Acceleration";
        public static readonly string WellKnownVelocity = "Velocity";
        public static readonly string WellKnownDisplacement = "Displacement";
        public static readonly string WellKnownForce = "Force";
        public static readonly string WellKnownPressure = "Pressure";
        public static readonly string WellKnownVoltage = "Voltage";
        public static readonly string WellKnownTime = "Time";
        public static readonly string WellKnownCycle = "Cycle";
        public static readonly string WellKnownFrequency = "Frequency";
        public static readonly string WellKnownAngularvelocity = "Angular Velocity";
        public static readonly string WellKnownCurrent = "Current";
        public static readonly string WellKnownResistance = "Resistance";
        public static readonly string WellKnownHumidity = "Humidity";
        public static readonly string WellKnownDisplacementFreq = "A * F";
        public static readonly string WellKnownMASS = "MASS";
        public static readonly string WellKnownTacho = "Tacho";
        public static readonly string WellKnownRotationSpeed = "Rotational Speed";
        public static readonly string WellKnownOrder = "Order";
        public static readonly string WellKnownSoundPressure = "Sound Pressure";
        public static readonly string WellKnownTemperature = "Temperature";
        public static readonly string WellKnownMoment = "Moment";
        public static readonly string WellKnownAngle = "Angle";
        public static readonly string WellKnownLevel = "Level";
        public static readonly string WellKnownStrain = "Strain";
        public static readonly string WellKnownSPL = "SPL";
        public static readonly string WellKnownStress = "Stress";
        public static readonly string WellKnownFRF = "FRF_x_y_x";
        public static readonly string WellKnownAngularAcceleration = "Angular Acceleration";
        /// <summary>
        /// Holds the superscript two, U+00B2, which is outside ASCII. Text written through
        /// Encoding.ASCII has it replaced by '?', while UTF-8 keeps it. Ascii_SquareDsp further
        /// down gives the plain "^2" form.
        /// </summary>
        public static readonly string AngularAccelerationUnit = "rad/s²";
        public static readonly string WellKnownSoundIntensity = "Sound Intensity";
        public static readonly string WellKnownAltitude = "Altitude";
        public static readonly string WellKnownGain = "Gain";
        public static readonly string WellKnownCSASignalNameFormat = "CSA Signal Name Format";
        public static readonly string Tach = "tach";
        /// <summary>
        /// These extensions carry the leading dot, as Path.GetExtension returns it, so
        /// Path.GetExtension("a.cht") equals chtFileExt. Case varies across the fields (".Log",
        /// ".BAK", ".Sensor"), so matching files named in a different case needs OrdinalIgnoreCase.
        /// </summary>
        public static readonly string chtFileExt = ".cht";
        public static readonly string awsFileExt = ".aws";
        public static readonly string atfxFileExt = ".atfx";
        /// <summary>
        /// The data-file extensions that go with an .atfx description: ".dat", with ".r32" held
        /// separately in atfxOldFileDataExt.
        /// </summary>
        public static readonly string atfxFileDataExt = ".dat";
        public static readonly string atfxOldFileDataExt = ".r32";
        public static readonly string audioFileExt = ".audio";
        public static readonly string spfFileExt = ".spf";
        public static readonly string recFileExt = ".rec";
        public static readonly string csaFileExt = ".csa";
        public static readonly string csazFileExt = ".csaz";
        public static readonly string logFileExt = ".Log";
        public static readonly string bakFileExt = ".BAK";
        public static readonly string baklogFileExt = ".BAKLOG";
        public static readonly string tsFileExt = ".ts";
        public static readonly string gpsFileExt = ".gps";
        public static readonly string atlFileExt = ".atl";
        public static readonly string atcFileExt = ".atc";
        public static readonly string xmlFileExt = ".xml";
        public static readonly string sensorFileExt = ".Sensor";
        /// <summary>
        /// Ends in sensorFileExt, so Path.GetExtension of this name returns ".Sensor". If either
        /// field changes, the other has to change with it to stay in step.
        /// </summary>
        public static readonly string sensorFileName = "SensorDataTable.Sensor";
        public static readonly string DualCSAFileExt = "@DualADCs";
        /// <summary>
        /// Ends in the same ".cht" as chtFileExt.
        /// </summary>
        public static readonly string GRSChannelTableFileName = "DefaultChn.cht";
        public static readonly string STRFileExt = ".str";
        public static readonly string vpjFileExt = ".vpj";
        public static readonly string sdfFileExt = ".sdf";
        public static readonly string stkFileExt = ".stk";
        public static readonly string sskFileExt = ".ssk";
        public static readonly string balanceFileExt = ".blc";
        public static readonly string slbkFileExt = ".slbk";
        /// <summary>
        /// A FileDialog filter in which display text and pattern alternate around '|'. This one
        /// offers two choices, Excel files and all files. A filter with an odd number of parts
        /// makes the Filter setter throw ArgumentException.
        /// </summary>
        public static readonly string svDlgFltrXls = "Excel Files(*.xls)|*.xls|All Files(*.*)|*.*";
        public static readonly string svDlgFltrCSV = "CSV files(*.csv)|*.csv";
        /// <summary>
        /// PascalCase and snake_case spellings of one name sit side by side through this block, for
        /// example GenerationParameters and generation_parameters, or Id and id. Each spelling is a
        /// separate key, and XML element and attribute names compare case-sensitively.
        /// </summary>
        public static readonly string GenerationParameters = "GenerationParameters";
        public static readonly string generation_parameters = "generation_parameters";
        public static readonly string Id = "Id";
        public static readonly string id = "id";
        public static readonly string Name = "Name";
        public static readonly string StartTime = "StartTime";
        public static readonly string EndTime = "EndTime";
        public static readonly string CreateTime = "CreateTime";
        /// <summary>
        /// Inside this class the simple name TimeZone in an expression binds to this string field.
        /// That is why the UtcOffset initializer near the top writes System.TimeZone in full: the
        /// bare name would resolve to the string, and CurrentTimeZone would not be found on it.
        /// </summary>
        public static readonly string TimeZone = "TimeZone";
        public static readonly string timezone = "timezone";
        public static readonly string TimeZoneString = "TimeZoneString";
        public static readonly string StartNanosecond = "StartNanosecond";
        public static readonly string TriggerIndex = "TriggerIndex";
        /// <summary>
        /// Altitude holds the same text as WellKnownAltitude, and the three location keys here sit
        /// beside GPSEnabled.
        /// </summary>
        public static readonly string GPSEnabled = "GPSEnabled";
        public static readonly string Longitude = "Longitude";
        public static readonly string Latitude = "Latitude";
        public static readonly string Altitude = "Altitude";
        public static readonly string Channel_Overload = "ChannelOverload";
        public static readonly string Overload_Start_Point = "OverloadStartPoint";
        public static readonly string SigMap_SrcName = "SignalMapSourceName";
        public static readonly string SigMap_SrcPath = "SignalMapSourcePath";
        public static readonly string SigMap_ChCount = "SignalMapChannelCount";
        public static readonly string SigMap_ChName = "SignalMapChannelName";
        public static readonly string SigMap_SourceFileName = "SignalMapSourceFileName";
        public static readonly string SoftwareVersion = "SoftwareVersion";
        public static readonly string HardwareVersion = "HardwareVersion";
        public static readonly string FirmwareVersion = "FirmwareVersion";
        public static readonly string BitVersion = "BitVersion";
        public static readonly string MeaQuantities = "MeaQuantities";
        public static readonly string Submatrices = "Submatrices";
        public static readonly string submatrices = "submatrices";
        public static readonly string SuperuserFlag = "SuperuserFlag";
        public static readonly string superuser_flag = "superuser_flag";
        public static readonly string Users = "Users";
        public static readonly string users = "users";
        public static readonly string Responsible = "Responsible";
        public static readonly string TestBeds = "TestBeds";
        public static readonly string Division = "Division";
        public static readonly string TestGroups = "TestGroups";
        public static readonly string SubTests = "SubTests";
        public static readonly string SubTest = "SubTest";
        public static readonly string TestBed = "TestBed";
        public static readonly string Result = "Result";
        public static readonly string EnumType = "EnumType";
        public static readonly string basicParameterSet = "basic";
        public static readonly string PartNum = "PartNum";
        public static readonly string UserNum = "UserNum";
        public static readonly string SerialNum = "SerialNum";
        public static readonly string InstrumentUsed = "InstrumentUsed";
        public static readonly string Operator = "Operator";
        public static readonly string enumeration_type = "enumeration_type";
        /// <summary>
        /// Ends with a dot, so an enumeration name can be appended directly: EnumNS +
        /// "datatype_enum" yields "ASAM.ODS.Enum.datatype_enum".
        /// </summary>
        public static readonly string EnumNS = "ASAM.ODS.Enum.";
        public static readonly string autogenerate = "autogenerate";
        public static readonly string CoCo80Tests = "CoCo80Tests";
        public static readonly string Tests = "Tests";
        public static readonly string tests = "tests";
        public static readonly string test = "test";
        public static readonly string equipments = "equipments";
        public static readonly string Equipments = "Equipments";
        public static readonly string Equipment = "Equipment";
        public static readonly string Channels = "Channels";
        public static readonly string Device = "Device";
        public static readonly string CoCo80Test = "CoCo80Test";
        /// <summary>
        /// Keys for extra file information. All of them start with "file_extra_" except
        /// file_review_status, so a filter on that prefix would leave that key out.
        /// </summary>
        public static readonly string file_extra_bitmaps = "file_extra_bitmaps";
        public static readonly string file_review_status = "file_review_status";
        public static readonly string file_extra_attachFiles = "file_extra_attachFiles";
        public static readonly string file_extra_customReportItemFiles = "file_extra_customReportItemFiles";
        public static readonly string file_extra_EDMVersion = "file_extra_EDMVersion";
        public static readonly string file_extra_userAnnotation = "file_extra_userAnnotation";
        public static readonly string file_extra_measurementType = "file_extra_measurementType";
        public static readonly string file_extra_controlPanelStatus = "file_extra_controlPanelStatus";
        public static readonly string file_extra_AFControlEnabled = "file_extra_AFControlEnabled";
        public static readonly string ActualRPM = "actual RPM";
        public static readonly string grms = "grms";
        public static readonly string overallrms = "overall rms";
        public static readonly string CrestFactor = "Crest Factor";
        public static readonly string InGroupSince = "InGroupSince";
        public static readonly string Groups = "Groups";
        public static readonly string groups = "groups";
        public static readonly string Many = "Many";
        public static readonly string LongCode = "LongCode";
        public static readonly string GroupComment = "GroupComment";
        public static readonly string TestGroup = "TestGroup";
        public static readonly string Measurements = "Measurements";
        public static readonly string Process = "Process";
        public static readonly string UUT = "UUT";
        public static readonly string NumberOfRows = "NumberOfRows";
        public static readonly string FrameCount = "FrameCount";
        public static readonly string FrameIndex = "FrameIndex";
        public static readonly string NumberOfColumns = "NumberOfColumns";
        public static readonly string NumberOfDimensions = "NumberOfDimensions";
        public static readonly string Measurement = "Measurement";
        public static readonly string measurement = "measurement";
        public static readonly string FontColor = "FontColor";
        public static readonly string BackColor = "BackColor";
        public static readonly string FamilyName = "FamilyName";
        public static readonly string IsBold = "IsBold";
        public static readonly string IsItalic = "IsItalic";
        public static readonly string IsUnderLine = "IsUnderLine";
        public static readonly string FontSize = "FontSize";
        public static readonly string RawText = "RawText";
        public static readonly string PaneIndex = "PaneIndex";
        public static readonly string XAxisForYAxis = "XAxisForYAxis";
        /// <summary>
        /// This value uses hyphens, "x-axis-for-y-axis", while the three sibling snake_case values
        /// below use underscores. A lookup has to use each text exactly as written.
        /// </summary>
        public static readonly string x_axis_for_y_axis = "x-axis-for-y-axis";
        public static readonly string ZAxisForYAxis = "ZAxisForYAxis";
        public static readonly string z_axis_for_y_axis = "z_axis_for_y_axis";
        public static readonly string YAxisForXAxis = "YAxisForXAxis";
        public static readonly string y_axis_for_x_axis = "y_axis_for_x_axis";
        public static readonly string YAxisForZAxis = "YAxisForZAxis";
        public static readonly string y_axis_for_z_axis = "y_axis_for_z_axis";
        /// <summary>
        /// The value is all lower case, "axistype", unlike the field name.
        /// </summary>
        public static readonly string AxisType = "axistype";
        public static readonly string local_columns = "local_columns";
        public static readonly string LocalColumns = "LocalColumns";
        public static readonly string Flags = "Flags";
        public static readonly string flags = "flags";
        public static readonly string GlobalFlag = "GlobalFlag";
        public static readonly string global_flag = "global_flag";
        public static readonly string independent = "independent";
        public static readonly string raw_datatype = "raw_datatype";
        public static readonly string sequence_representation = "sequence_representation";
        /// <summary>
        /// C# has no octal literals, so the leading zero is ignored and the value is decimal 58.
        /// </summary>
        public static readonly int uff58 = 058;
        public static readonly string NONE = "NONE";
        public static readonly string Values = "Values";
        public static readonly string Value = "Value";
        public static readonly string values = "values";
        public static readonly string submatrix = "submatrix";
        /// <summary>
        /// The bare type name. A_UTF8STRING further down is the prefixed form, and the two are
        /// separate texts that do not match each other.
        /// </summary>
        public static readonly string UTF8STRING = "UTF8STRING";
        public static readonly string Localcolumn = "Localcolumn";
        public static readonly string QuantityGroups = "QuantityGroups";
        public static readonly string QuantityGroup = "QuantityGroup";
        public static readonly string quantity = "quantity";
        public static readonly string Quantities = "Quantities";
        public static readonly string quantities = "quantities";
        public static readonly string DefaultRank = "DefaultRank";
        public static readonly string DefaultDimension = "DefaultDimension";
        public static readonly string DefaultDatatype = "DefaultDatatype";
        public static readonly string DefaultTypeSize = "DefaultTypeSize";
        public static readonly string DefaultMqName = "DefaultMqName";
        public static readonly string default_rank = "default_rank";
        public static readonly string default_dimension = "default_dimension";
        public static readonly string default_datatype = "default_datatype";
        public static readonly string default_type_size = "default_type_size";
        public static readonly string default_mq_name = "default_mq_name";
        public static readonly string DefaultUnit = "DefaultUnit";
        public static readonly string default_unit = "default_unit";
        public static readonly string UnitGroup = "UnitGroup";
        public static readonly string UnitGroups = "UnitGroups";
        public static readonly string unit = "unit";
        public static readonly string unique = "unique";
        public static readonly string factor = "factor";
        public static readonly string Offset = "Offset";
        public static readonly string dB = "dB";
        public static readonly string dB_reference_factor = "dB_reference_factor";
        public static readonly string offset = "offset";
        public static readonly string PhysicalDimension = "PhysicalDimension";
        public static readonly string Password = "Password";
        public static readonly string password = "password";
        public static readonly string parameter = "parameter";
        public static readonly string Parameter = "Parameter";
        public static readonly string parameter_datatype = "parameter_datatype";
        public static readonly string pvalue = "pvalue";
        public static readonly string ParameterSet = "ParameterSet";
        public static readonly string parameterset = "parameterset";
        public static readonly string Parameters = "Parameters";
        public static readonly string parameters = "parameters";
        public static readonly string parameter_set = "parameter_set";
        public static readonly string User = "User";
        public static readonly string UserGroup = "UserGroup";
        /// <summary>
        /// Exponent keys for the eight base quantities. A physical dimension is written as eight
        /// integer exponents; acceleration, for example, is length 1 and time −2 with the other six
        /// at zero.
        /// </summary>
        public static readonly string LengthExponent = "LengthExponent";
        public static readonly string MassExponent = "MassExponent";
        public static readonly string TimeExponent = "TimeExponent";
        public static readonly string CurrentExponent = "CurrentExponent";
        public static readonly string TemperatureExponent = "TemperatureExponent";
        public static readonly string MolarAmountExponent = "MolarAmountExponent";
        public static readonly string LuminousIntensityExponent = "LuminousIntensityExponent";
        public static readonly string AngleExponent = "AngleExponent";
        public static readonly string Units = "Units";
        public static readonly string Test = "Test";
        public static readonly string instance_data = "instance_data";
        /// <summary>
        /// Datatype names kept as text, each prefixed with "A_". A reader matches the exact string,
        /// so "A_INT32" and "INT32" are different.
        /// </summary>
        public static readonly string A_INT32 = "A_INT32";
        public static readonly string A_UTF8STRING = "A_UTF8STRING";
        public static readonly string A_FLOAT32 = "A_FLOAT32";
        public static readonly string A_FLOAT64 = "A_FLOAT64";
        public static readonly string A_TIMESTRING = "A_TIMESTRING";
        public static readonly string A_INT16 = "A_INT16";
        public static readonly string A_BOOLEAN = "A_BOOLEAN";
        public static readonly string A_INT8 = "A_INT8";
        public static readonly string A_INT64 = "A_INT64";
        public static readonly string A_BYTEFIELD = "A_BYTEFIELD";
        public static readonly string A_BLOB = "A_BLOB";
        public static readonly string A_COMPLEX32 = "A_COMPLEX32";
        public static readonly string A_COMPLEX64 = "A_COMPLEX64";
        public static readonly string A_EXTERNALREFERENCE = "A_EXTERNALREFERENCE";
        /// <summary>
        /// Lower-case, underscore names. export_short_desc and export_long_desc hold
        /// "short_description" and "long_description", which do not repeat the field's export_
        /// prefix.
        /// </summary>
        public static readonly string documentation = "documentation";
        public static readonly string exported_by = "exported_by";
        public static readonly string exporter = "exporter";
        public static readonly string exporter_version = "exporter_version";
        public static readonly string export_date_time = "export_date_time";
        public static readonly string export_short_desc = "short_description";
        public static readonly string export_long_desc = "long_description";
        public static readonly string export_escape_special_chars = "escape_special_chars";
        public static readonly string file_guid = "file_guid";
        public static readonly string last_data_write_time_utc = "last_data_write_time_utc";
        public static readonly string file_extra_info = "file_extra_info";
        /// <summary>
        /// Inside this class the simple name Environment in an expression binds to this string
        /// field, so code here that needs the System type must write System.Environment, for
        /// example System.Environment.NewLine.
        /// </summary>
        public static readonly string Environment = "Environment";
        public static readonly string environment = "environment";
        public static readonly string base_model_version = "base_model_version";
        public static readonly string files = "files";
        public static readonly string application_model = "application_model";
        public static readonly string component = "component";
        public static readonly string item = "item";
        public static readonly string identifier = "identifier";
        public static readonly string filename = "filename";
        public static readonly string application_enumeration = "application_enumeration";
        public static readonly string name = "name";
        public static readonly string value = "value";
        public static readonly string basetype = "basetype";
        public static readonly string application_attribute = "application_attribute";
        public static readonly string application_element = "application_element";
        public static readonly string base_attribute = "base_attribute";
        public static readonly string obligatory = "obligatory";
        public static readonly string ref_to = "ref_to";
        public static readonly string base_relation = "base_relation";
        public static readonly string inverse_name = "inverse_name";
        public static readonly string relation_attribute = "relation_attribute";
        /// <summary>
        /// mime_type, mimetype and MimeType (further down) are three distinct texts. The underscore
        /// and capital letters must match the document being read.
        /// </summary>
        public static readonly string mime_type = "mime_type";
        public static readonly string mimetype = "mimetype";
        public static readonly string location = "location";
        public static readonly string MimeType = "MimeType";
        public static readonly string external_references = "external_references";
        public static readonly string external_reference = "external_reference";
        public static readonly string ExternalReferences = "ExternalReferences";
        public static readonly string ViewType = "ViewType";
        public static readonly string LastIndex = "LastIndex";
        public static readonly string FirstIndex = "FirstIndex";
        public static readonly string IsMarkerValid = "IsMarkerValid";
        public static readonly string datatype = "datatype";
        public static readonly string length = "length";
        public static readonly string Description = "Description";
        public static readonly string Index = "Index";
        public static readonly string description = "description";
        public static readonly string inioffset = "inioffset";
        public static readonly string blocksize = "blocksize";
        public static readonly string valperblock = "valperblock";
        public static readonly string valoffsets = "valoffsets";
        public static readonly string min_occurs = "min_occurs";
        public static readonly string max_occurs = "max_occurs";
        public static readonly string Maximum = "Maximum";
        public static readonly string maximum = "maximum";
        public static readonly string Minimum = "Minimum";
        public static readonly string minimum = "minimum";
        public static readonly string Independent = "Independent";
        public static readonly string SequenceRepresentation = "SequenceRepresentation";
        public static readonly string MeaQuantity = "MeaQuantity";
        public static readonly string Submatrix = "Submatrix";
        public static readonly string s = "s";
        public static readonly string Quantity = "Quantity";
        public static readonly string Unit = "Unit";
        public static readonly string Factor = "Factor";
        public static readonly string PhysDim = "PhysDim";
        public static readonly string DataType = "DataType";
        public static readonly string CSAEditorFlow = "CSAEditor_Project";


        /// <summary>
        /// prefixOds is prefixOdsWithoutColon plus a colon; the two are written out separately and
        /// change together. XmlNamespaceManager.AddNamespace takes the prefix without the colon,
        /// while XPath expressions use the colon form, such as "ods:atfx_file".
        /// </summary>
        public static readonly string prefixOdsWithoutColon = "ods";
        public static readonly string prefixOds = "ods:";
        /// <summary>
        /// The namespace URI of the ODS schema. blankATFXml further down declares the same URI as
        /// its default namespace, so the two texts must stay identical for namespace-aware lookups
        /// to find its elements.
        /// </summary>
        public static readonly string odsxmlns = "http://www.asam.net/ODS/5.1/Schema";

        public static readonly string limsigs_display = "LimitDiplaySetting";
        public static readonly string limsignal = "LimitSignal";
        public static readonly string limsig_name = "Name";
        public static readonly string limsig_diplay = "Diplay";

        /// <summary>
        /// Ten action keys, the last four of them reserved. limitalarm_reserved0 to 3 hold the same
        /// texts as limit_reserved0 to 3 further down, although they are declared as separate
        /// fields.
        /// </summary>
        public static readonly string limit_alarmactions = "LimitAlarmActions";
        public static readonly string limitalarm_testinglog = "LogIntoTestingLog";
        public static readonly string limitalarm_beepsound = "BeepSound";
        public static readonly string limitalarm_savesignals = "SaveSignals";
        public static readonly string limitalarm_sendtoedm = "SendMessageToEDM";
        public static readonly string limitalarm_turnonoutput = "TurnOnOutput";
        public static readonly string limitalarm_reserved0 = "Reserved0";
        public static readonly string limitalarm_reserved1 = "Reserved1";
        public static readonly string limitalarm_reserved2 = "Reserved2";
        public static readonly string limitalarm_reserved3 = "Reserved3";

        public static readonly string log_event = "EventLog";
        public static readonly string log_eventtime = "EventTime";
        public static readonly string log_evententry = "EventEntry";
        public static readonly string log_eventmessage = "EventMessage";

        public static readonly string schedule_collection = "ScheduleCollection";
        public static readonly string schedule_current = "CurrentSchedule";
        public static readonly string schedule_schedule = "Schedule";
        public static readonly string schedule_entry = "Entry";
        public static readonly string schedule_type = "Type";
        public static readonly string schedule_param = "Param";

        public static readonly string windowlist = "WindowParamList";
        public static readonly string windowlist_currentID = "nCurrentWinID";
        public static readonly string windowparam = "WindowParam";
        public static readonly string windowparam_type = "WindowType";
        public static readonly string windowparam_param0 = "Param0";
        public static readonly string windowparam_param1 = "Param1";
        public static readonly string windowparam_param2 = "Param2";

        /// <summary>
        /// These keys keep the n prefix of the integer fields they name, and sae_delatT holds the
        /// text "delatT" exactly as written; matching uses these exact texts.
        /// </summary>
        public static readonly string sah_nSignalTypeNum = "nSignalTypeNum";
        public static readonly string sah_nSignalNum = "nSignalNum";				// Signal Count
        public static readonly string sah_nFrameSize = "nFrameSize";
        public static readonly string sah_nTotalFrameNum = "nTotalFrameNum";
        public static readonly string sae_nSubMatrix = "nSubMatrix";				// attribute
        public static readonly string sae_nSavePointAttribute = "nSavePointAttribute";	// attribute
        public static readonly string sae_nValidFrame = "nValidFrame";	 		// attribute
        public static readonly string sae_nBlockSize = "nBlockSize";				// attribute
        public static readonly string sae_delatT = "delatT"; 					// attribute
        public static readonly string saa_nSignalType = "nSignalType";
        public static readonly string saa_nAttributeNum = "nAttributeNum";

        /// <summary>
        /// Statistic attribute names, in lower case apart from Leq and Lmax. saa_rms "rms" and
        /// saa_peak "peak" equal the first two entries of StatisticsValueFormat.
        /// </summary>
        public static readonly string saa_curval = "curval";
        public static readonly string saa_max = "max";
        public static readonly string saa_min = "min";
        public static readonly string saa_peak = "peak";
        public static readonly string saa_avr = "avr";
        public static readonly string saa_rms = "rms";
        public static readonly string saa_Leq = "Leq";
        public static readonly string saa_Lmax = "Lmax";
        public static readonly string saa_peakfreq = "peakfreq"; 

        /// <summary>
        /// mda_channelid and mda_coordinate repeat the texts of ChannelID and Coordinate from the
        /// channel keys, and mda_save_filename repeats FileName.
        /// </summary>
        public static readonly string mda_root = "MDA";
        public static readonly string mda_inputunit = "InputUnit";
        public static readonly string mda_channelid = "ChannelID";
        public static readonly string mda_inputtype = "InputType";
        public static readonly string mda_curpoint = "CurPoint";
        public static readonly string mda_coordinate = "Coordinate";
        public static readonly string mda_direction = "CoordDirection";
        public static readonly string mda_rovingtype = "RovingType";
        public static readonly string mda_autoincrement = "AutoIncrement";
        public static readonly string mda_incrementnum = "IncrementNum";
        public static readonly string mda_autoadvance = "AutoAdvance";
        /// <summary>
        /// mda_save is the parent key. The six entries after it, from TimeBlock to AutoMode, name
        /// what is saved and how, and mda_save_filename holds the target name.
        /// </summary>
        public static readonly string mda_save = "SaveSettings";
        public static readonly string mda_save_block = "TimeBlock";
        public static readonly string mda_save_aps = "APS";
        public static readonly string mda_save_cps = "CPS";
        public static readonly string mda_save_h = "H";
        public static readonly string mda_save_coh = "COH";
        public static readonly string mda_save_automode = "AutoMode";
        public static readonly string mda_save_filename = "FileName";

        public static readonly string limit_collection = "LimitCollection";
        public static readonly string limit_header = "LimitsHeader";
        public static readonly string limit = "Limit";
        public static readonly string limit_segment = "Segment";
        public static readonly string limit_useflag = "UseFlag";
        public static readonly string limit_segtotal = "SegTotalNum";
        public static readonly string limit_limtotal = "LimitCount";
        public static readonly string limit_maxlimitseg = "MaxLimitSeg";
        public static readonly string limit_reserved0 = "Reserved0";
        public static readonly string limit_reserved1 = "Reserved1";
        public static readonly string limit_reserved2 = "Reserved2";
        public static readonly string limit_reserved3 = "Reserved3";
        public static readonly string limit_reserved4 = "Reserved4";
        public static readonly string limit_dsaLimitDuration = "dsaLimitDuration";
        public static readonly string limit_channelID = "channelID";
        public static readonly string limit_anyBusAlarmStatus = "anyBusAlarmStatus";
        public static readonly string limit_reserved5 = "Reserved5";
        public static readonly string limit_reserved6 = "Reserved6";
        public static readonly string limit_pass = "Pass";
        public static readonly string limit_dbvalue = "dBValue";
        public static readonly string limit_sigid = "SigID";
        public static readonly string limit_submatrixid = "SubMatrixID";
        public static readonly string limit_spectype = "SpectrumScalingType";
        public static readonly string limit_complexpart = "ComplexPart";
        public static readonly string limit_type = "LimitType";
        public static readonly string limit_beginx = "BeginX";
        public static readonly string limit_beginy = "BeginY";
        public static readonly string limit_beginy1 = "BeginY1";
        public static readonly string limit_endx = "EndX";
        public static readonly string limit_endy = "EndY";
        public static readonly string limit_endy1 = "EndY1";
        public static readonly string limit_applytype = "ApplyToType";
        public static readonly string limit_interpolatetype = "InterpolateType";
        public static readonly string limit_name = "LimitName";
        public static readonly string limit_id = "Guid";
        public static readonly string limit_segmentcount = "SegmentCount";
        public static readonly string limit_mapcollection = "AllSignalLimitMaps";
        public static readonly string limit_limitmap = "SignalLimitMap";
        /// <summary>
        /// Seven begin/end marker pairs, in which each end text is its begin text with "Begin"
        /// replaced by "End". Compared as whole strings, none of the fourteen markers is a prefix
        /// of another, so an exact or StartsWith comparison on a line picks out a single marker.
        /// </summary>
        public static readonly string LimitMapListBeginFlag = "Limit Map List Begin";
        public static readonly string LimitMapListEndFlag = "Limit Map List End";
        public static readonly string LimitMapBeginFlag = "Limit Map Begin";
        public static readonly string LimitMapEndFlag = "Limit Map End";
        public static readonly string UsedLimitsBeginFlag = "Used Limits Begin";
        public static readonly string UsedLimitsEndFlag = "Used Limits End";
        public static readonly string LostLimitsBeginFlag = "Lost Limits Begin";
        public static readonly string LostLimitsEndFlag = "Lost Limits End";
        public static readonly string LimitBeginFlag = "Limit Begin";
        public static readonly string LimitEndFlag = "Limit End";
        public static readonly string LimitDataBeginFlag = "Limit Data Begin";
        public static readonly string LimitDataEndFlag = "Limit Data End";
        public static readonly string LimitHeadBeginFlag = "Limit Header Begin";
        public static readonly string LimitHeadEndFlag = "Limit Header End";

        /// <summary>
        /// equipOutputType holds "OutPutType" with a capital P. XML names match case-sensitively,
        /// so "OutputType" would not find it.
        /// </summary>
        public static readonly string equip_parameters = "EquipParameters";
        public static readonly string equipSampleRate = "SampleRate";
        public static readonly string equipOutputType = "OutPutType";
        public static readonly string equipOutputRun = "OutputRun";
        public static readonly string equipOutputAmp = "OutputAmp";
        public static readonly string equipOutputRange = "OutputRange";
        public static readonly string equipOutputFreq = "OutputFreq";
        public static readonly string equipOutputFreqLow = "OutputFreqLow";
        public static readonly string equipOutputFreqHigh = "OutputFreqHigh";
        public static readonly string equipOutputPeriod = "OutputPeriod";
        public static readonly string equipOutputTimePer = "OutputTimePer";
        public static readonly string equipOutputRes2 = "OutputRes2";
        public static readonly string equipOutputRes3 = "OutputRes3";
        public static readonly string equipOutputRes4 = "OutputRes4";

        /// <summary>
        /// Version and elemVersion both hold "Version". In a type context such as new Version(…),
        /// the name still resolves to System.Version, because type lookup ignores fields. An
        /// expression such as Version.Parse(…) inside this class would bind to this string field
        /// instead.
        /// </summary>
        public static readonly string Version = "Version";
        public static readonly string version = "version";
        public static readonly string module = "module";
        public static readonly string Module = "Module";
        /// <summary>
        /// Module names. Several repeat operation names from the old-symbol block:
        /// module_histogram, module_sqrt, module_mul and module_offsetScaling equal Histogram,
        /// Sqrt, Multiply and OffsetAndScaling. module_abs, module_log and module_alarm differ from
        /// ABS, Log and Alarm only by case.
        /// </summary>
        public static readonly string module_trispectral = "TriSpectral";
        public static readonly string module_autopower = "AutoPower";
        public static readonly string module_ordertrackingrmsanalysis = "OrderTrackingRMSAnalysis";
        public static readonly string module_ordertrackingcosanalysis = "OrderTrackingCOSAnalysis";
        public static readonly string module_ordertrackingtrkanalysis = "OrderTrackingTRKAnalysis";
        public static readonly string module_ordertrackingctrkanalysis = "OrderTrackingComplexTRKAnalysis";
        public static readonly string module_ordertrackingctrkupdownanalysis = "OrderTrackingComplexTRKUpDownAnalysis";
        public static readonly string module_ordertrackingcfsanalysis = "OrderTrackingCFSAnalysis";
        public static readonly string module_ordertrackingacquisition = "OrderTrackingAcquisition";
        public static readonly string module_ordertrackingacquisitionnew = "OrderTrackingAcquisitionNew";
        public static readonly string module_ordertrackingtachometer = "OrderTrackingTachoMeter";
        public static readonly string module_ordertrackingorbit = "OrderTrackingOrbit";
        public static readonly string module_ifft = "IFFT";
        public static readonly string module_fft = "FFT";
        public static readonly string module_avg = "Average";
        public static readonly string module_add = "Addition";
        public static readonly string module_scroll = "Scroll";
        public static readonly string module_rms = "RMS";
        public static readonly string module_rawfft = "RawFFT";
        public static readonly string module_zoomfftdec = "ZoomFFTDec";
        public static readonly string module_ordertracking = "OrderTracking";
        public static readonly string module_timebase = "TimeBase";
        public static readonly string module_trigger = "Trigger";
        public static readonly string module_sub = "Subtraction";
        /// <summary>
        /// module_div holds "Division", the same text as the Division key in the test-model block,
        /// so a lookup by text alone cannot tell which one was meant.
        /// </summary>
        public static readonly string module_div = "Division";
        public static readonly string module_mul = "Multiply";
        public static readonly string module_sqrt = "Sqrt";
        public static readonly string module_square = "Square";
        public static readonly string module_offsetScaling = "OffsetAndScaling";
        public static readonly string module_frf = "FRF";
        public static readonly string module_correlation = "Correlation";
        public static readonly string module_autocorr = "AutoCorr";
        public static readonly string module_correlationEx = "CorrelationEx";
        public static readonly string module_triggerevent = "TriggerEvent";
        public static readonly string module_triggerevent_start = "ExceedsThreshold";
        public static readonly string module_triggerevent_stop = "DropsBelowThreshold";
        public static readonly string module_cepstrum = "Cepstrum";
        public static readonly string module_fir = "FirFilter";
        /// <summary>
        /// These captions pair with the internal filter names: module_fir ("FirFilter") is shown as
        /// "FIR Filter-Window" and module_remezfir as "FIR Filter-Remez". Captions contain spaces
        /// and hyphens and differ from the internal names.
        /// </summary>
        public static readonly string module_firdisplay = "FIR Filter-Window";
        public static readonly string module_remezfir = "RemezFilter";
        public static readonly string module_remezfirdisplay = "FIR Filter-Remez";
        public static readonly string module_iirfir = "IIRFilter";
        public static readonly string module_null = "Null";
        public static readonly string module_decimation = "DecimationFilter";
        public static readonly string module_decimation_single = "DecimationFilterSingle";
        public static readonly string module_compare = "Compare";
        public static readonly string module_histogram = "Histogram";
        public static readonly string module_straingage = "StrainGage";
        public static readonly string module_exponentialavg = "ExponentialAverage";
        public static readonly string module_rectsg_strain = "RectSGStrain";
        public static readonly string module_rectsg_stress = "RectSGStress";
        public static readonly string module_rectsg_shear = "RectSGShear";
        public static readonly string module_tworossette_sg = "RectTwoRosetteSG";
        /// <summary>
        /// From differentiation down to peakpeak the module names are lower case, unlike the
        /// PascalCase names above; a lookup must match each exact text.
        /// </summary>
        public static readonly string module_differentiation = "differentiation";
        public static readonly string module_freqdif = "freqdif";
        public static readonly string module_doubledif = "doubledif";
        public static readonly string module_integration = "integration";
        public static readonly string module_integrationlow = "integrationlow";
        public static readonly string module_doubleint = "doubleint";
        public static readonly string module_doubleintlow = "doubleintlow";
        public static readonly string module_acquisition = "acquisition";
        public static readonly string module_conversion = "conversion";
        public static readonly string module_abs = "abs";
        public static readonly string module_alarm = "alarm";
        public static readonly string module_log = "log";
        public static readonly string module_peak = "peak";
        public static readonly string module_peakpeak = "peakpeak";
        public static readonly string module_octave = "Octave";
        public static readonly string module_vdcwaveform = "VDCWaveform";
        public static readonly string module_vdcanalysis = "VDCAnalysis";
        public static readonly string module_pvdwaveform = "PVDWaveform";
        public static readonly string module_pvdanalysis = "PVDAnalysis";
        public static readonly string module_srs = "SRS";
        public static readonly string module_balance = "Balance";
        public static readonly string module_bumptest = "BumpTest";
        public static readonly string module_balancedec = "BalanceDec";
        public static readonly string module_soundlevelmeter = "SoundLevelMeter";
        public static readonly string module_sweptsinecontrol = "SweptSineControl";
        public static readonly string module_sweptsinedec = "SweptSineDec";
        public static readonly string module_sweptsinefrf = "SweptSineFRF";
        public static readonly string module_halthass = "HaltHass";
        public static readonly string module_halthassEx = "HaltHassEx";
        public static readonly string module_halthassVib = "HaltHassVib";
        /// <summary>
        /// Element names of a module description. xpath_funcnode, xpath_prioritynode and
        /// xpath_paramsnode further down join elemMath with elemFunction, elemPriority and
        /// elemParams by a slash, but they are written out as literals, so a rename here has to be
        /// repeated there.
        /// </summary>
        public static readonly string elemMath = "Math";
        public static readonly string elemParams = "Params";
        public static readonly string elemStream = "Stream";
        public static readonly string elemInputStream = "Input";
        public static readonly string elemOutputStream = "Output";
        public static readonly string elemVersion = "Version";
        public static readonly string elemDSPLibVersion = "DSPLibVersion";
        public static readonly string elemCSAScriptVersion = "CSAScriptVersion";
        public static readonly string elemUpdateGroup = "UpdateGroup";
        public static readonly string elemPriority = "Priority";
        public static readonly string elemUpdateEvent = "UpdateEvent";
        public static readonly string elemCalcEvent = "CalcEvent";
        public static readonly string elemPublisher = "Publisher";
        public static readonly string elemDeveloper = "Developer";
        public static readonly string elemMaxSamplingRate = "MaxSamplingRate";
        public static readonly string elemMaxChanNbr = "MaxChanNbr";
        public static readonly string elemnReserved0 = "nReserved0";
        public static readonly string elemnReserved1 = "nReserved1";
        public static readonly string elemnReserved2 = "nReserved2";
        public static readonly string elemnReserved3 = "nReserved3";
        public static readonly string elemnSpiderReserved0 = "SpiderReserved0";
        public static readonly string elemnSpiderReserved1 = "SpiderReserved1";
        public static readonly string elemPlatform = "Platform";
        public static readonly string elemGeneral = "General";
        public static readonly string elemReleaseDate = "ReleaseDate";
        public static readonly string elemTitle = "Title";
        public static readonly string elemDescription = "Description";
        public static readonly string elemUnit = "Unit";
        public static readonly string elemImage = "Image";
        public static readonly string elemFunction = "Function";
        public static readonly string elemZipFormat = "ZipFormat";
        /// <summary>
        /// Two script formats are named here: csaRoot "CSAS" with child elemCSA "CSA", and
        /// csaRootEx "CSA-Script" with child elemCSAEx "CSA-Module". xpath_csa, xpath_csa_new and
        /// the two blank documents repeat these names as literals.
        /// </summary>
        public static readonly string elemCSAEx = "CSA-Module";
        public static readonly string csaRoot = "CSAS";
        public static readonly string csaRootEx = "CSA-Script";
        public static readonly string elemCSA = "CSA";
        /// <summary>
        /// Each blank document is an XML declaration followed by one empty root element.
        /// XmlDocument.LoadXml on it gives a document whose DocumentElement is that root, here
        /// ViewProject.
        /// </summary>
        public static readonly string viewBlankXml =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><ViewProject/>";
        public static readonly string vdcBlankXml =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><VDCProject/>";
        public static readonly string spiderBlankXml =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><SpiderView/>";
        public static readonly string paBlankXml =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><PAView/>";
        /// <summary>
        /// The root is CSAS, matching csaRoot. xpath_csa selects CSA children beneath it; the blank
        /// document has none, so SelectNodes returns an empty list.
        /// </summary>
        public static readonly string csaBlankXml = 
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><CSAS/>";
        public static readonly string blankXmlTest = 
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><Test/>";
        /// <summary>
        /// A relative path. Evaluated from the XmlDocument, it first steps to a root element named
        /// CSAS and then to that element's CSA children.
        /// </summary>
        public static readonly string xpath_csa = "CSAS/CSA";
        /// <summary>
        /// A comment node sits between the declaration and the root CSA-Script. It is a child of
        /// the document, not of the root, so the root has to be reached through DocumentElement
        /// rather than by taking the first node after the declaration.
        /// </summary>
        public static readonly string csaBlankXmlEx = 
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><!-- Warning: Don't modify CSA script manually! --><CSA-Script/>";
        /// <summary>
        /// Same layout as csaBlankXmlEx: a declaration, a comment, and then an empty TestLog root.
        /// </summary>
        public static readonly string blankXmlTestLog =
            "<?xml version=\"1.0\" encoding=\"utf-8\" ?><!-- This testing log contains the latest major events happened in CoCo. --><TestLog/>";
        /// <summary>
        /// The counterpart of xpath_csa for the newer format: csaRootEx, then elemCSAEx.
        /// </summary>
        public static readonly string xpath_csa_new = "CSA-Script/CSA-Module";
        public static readonly string xpath_funcnode = "Math/Function";
        public static readonly string xpath_prioritynode = "Math/Priority";
        public static readonly string xpath_paramsnode = "Math/Params";
        /// <summary>
        /// elem_ChannelTable and elem_HardwareInfoHeader joined by a slash.
        /// </summary>
        public static readonly string xpath_HardwareInfoHeaderNode = "ChannelTable/HardwareInfoHeader";

        public static readonly string elem_ModuleProperty = "ModuleProperty";
        public static readonly string elem_DisplaySignalsId = "DefaultDisplaySignalsIdList";
        public static readonly string elem_Traces = "Traces";
        public static readonly string elem_ChannelTable = "ChannelTable";
        public static readonly string elem_ChannelTableBack = "ChannelTableBack";
        public static readonly string elem_HardwareInfo = "HardwareInfo";
        /// <summary>
        /// Stream paths built from elemStream with elemInputStream or elemOutputStream. The Name,
        /// candidate-flag and Description paths below go one level further down.
        /// </summary>
        public static readonly string xpath_streaminput = "Stream/Input";
        public static readonly string xpath_streamoutput = "Stream/Output";
        public static readonly string xpath_streaminputname = "Stream/Input/Name";
        public static readonly string xpath_streamoutputname = "Stream/Output/Name";
        /// <summary>
        /// The last step of each candidate path equals the matching name further down:
        /// elemIsSourceCandidate, elemIsDisplayCandidate, elemIsSaveCandidate and
        /// elemIsRecordCandidate.
        /// </summary>
        public static readonly string xpath_outputissourcecandidate = 
            "Stream/Output/IsSourceCandidate";
        public static readonly string xpath_outputisdisplaycandidate =
            "Stream/Output/IsDisplayCandidate";
        public static readonly string xpath_outputissavecandidate =
            "Stream/Output/IsSaveCandidate";
        public static readonly string xpath_outputisrecordcandidate =
            "Stream/Output/IsRecordCandidate";
        public static readonly string xpath_outputdescription = "Stream/Output/Description";
        /// <summary>
        /// An empty atfx_file root whose default namespace is the same URI as odsxmlns. Because
        /// that namespace is a default one, an unprefixed XPath step such as "atfx_file" selects
        /// nothing. A query needs an XmlNamespaceManager that maps a prefix such as
        /// prefixOdsWithoutColon to the URI, and then uses "ods:atfx_file".
        /// </summary>
        public static readonly string blankATFXml = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?>"
            + "<atfx_file version=\"atfx_file: V1.1.0\" xmlns=\"http://www.asam.net/ODS/5.1/Schema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.asam.net/ODS/5.1/Schema http://www.asam.net/ODS/5.1/Schema.xsd\">" +
            "</atfx_file>";
        public static readonly string rpm = "rpm";
        public static readonly string time = "time";
        /// <summary>
        /// TachoCH1 to TachoCH4 add a digit to the Tacho stem, so StartsWith(Tacho) matches all
        /// five texts, and WellKnownTacho holds the same "Tacho".
        /// </summary>
        public static readonly string TachoCH1 = "Tacho1";
        public static readonly string TachoCH2 = "Tacho2";
        public static readonly string TachoCH3 = "Tacho3";
        public static readonly string TachoCH4 = "Tacho4";
        public static readonly string Tacho = "Tacho";
        public static readonly string PulseCount = "PulseCount";
        public static readonly string elemParamMin= "Min";
        public static readonly string elemParamMax = "Max";
        public static readonly string attrParamCustomize= "customize";
        public static readonly string attrParamEnum = "enum";
        public static readonly string attrParamDisplaySignalId = "SignalsId";
        public static readonly string attrModuleIndex = "moduleIndex";
        public static readonly string elem_HardwareInfoHeader = "HardwareInfoHeader";
        public static readonly string elem_HardwareInfoElements = "HardwareInfoElements";
        public static readonly string elem_HardwareInfoChannelElement = "HardwareInfoChannelElement";
        /// <summary>
        /// rpmResult "RPM" and rpm "rpm" differ only by case.
        /// </summary>
        public static readonly string rpmResult = "RPM";
        public static readonly string tachoResult = "tachoresult";
        public static readonly string orbitResult1 = "orbitResult1";
        public static readonly string orbitResult2 = "orbitResult2";
        /// <summary>
        /// defaultResult1 to 3 extend defaultResult by one digit, so StartsWith(defaultResult)
        /// matches all four names. historyResult1 extends historyResult in the same way.
        /// </summary>
        public static readonly string defaultResult = "result";
        public static readonly string defaultResult1 = "result1";
        public static readonly string defaultResult2 = "result2";
        public static readonly string defaultResult3 = "result3";
        public static readonly string historyResult = "history";
        public static readonly string historyResult1 = "history1";
        public static readonly string displayResult = "display";
        public static readonly string slmStream = "slmstream";
        public static readonly string slmWeighted = "slmweighted";
        public static readonly string slmAveraged = "slmaverage";
        public static readonly string slmHistogram ="slmhistogram";
        public static readonly string trackUp = "trackUp";
        public static readonly string trackDown = "trackDown";
        /// <summary>
        /// Sixteen channel names, matching CHAN_NUM_16. "CH1" is a prefix of "CH10" through "CH16",
        /// so StartsWith would confuse channel 1 with those six; telling them apart needs exact
        /// comparison.
        /// </summary>
        public static readonly string CH1 = "CH1";
        public static readonly string CH2 = "CH2";
        public static readonly string CH3 = "CH3";
        public static readonly string CH4 = "CH4";
        public static readonly string CH5 = "CH5";
        public static readonly string CH6 = "CH6";
        public static readonly string CH7 = "CH7";
        public static readonly string CH8 = "CH8";
        public static readonly string CH9 = "CH9";
        public static readonly string CH10 = "CH10";
        public static readonly string CH11 = "CH11";
        public static readonly string CH12 = "CH12";
        public static readonly string CH13 = "CH13";
        public static readonly string CH14 = "CH14";
        public static readonly string CH15 = "CH15";
        public static readonly string CH16 = "CH16";
        public static readonly string VirtualChannel1 = "VirtualChannel1";
        public static readonly string VirtualChannel2 = "VirtualChannel2";
        /// <summary>
        /// Both operands are wrapped in parentheses, so string.Format(FRF_Format, "a+b", "c") gives
        /// "(a+b)/(c)" and keeps the sum together. CPS_Format and Multiply_Format are the same
        /// text, as are FRF_Format and Divide_Format.
        /// </summary>
        public static readonly string CPS_Format = "({0})*({1})";
        public static readonly string Multiply_Format = "({0})*({1})";
        public static readonly string FRF_Format = "({0})/({1})";
        public static readonly string Divide_Format = "({0})/({1})";
        public static readonly string frf_in_1 = "Gxx";
        public static readonly string frf_in_2 = "Gyy";
        public static readonly string frf_in_3 = "Gxy";
        public static readonly string frf_out_1 = "TsfFunction";
        public static readonly string frf_out_2 = "Coh";

        public static readonly string elemAcqParameter = "AcqParameter";
        public static readonly string elemAcqParameters = "AcqParameters";
        public static readonly string elemParamList = "ParamList";
        public static readonly string elemParamCollection = "ParamCollection";
        public static readonly string elemParamType = "Type";
        public static readonly string elemParamDefaultValue = "DefaultValue";
        /// <summary>
        /// elemParamRange "Range" and attrParamRange "range" differ only in case; one names an
        /// element and the other an attribute, and XML treats them as different names.
        /// attrParamName "name" and elemName "Name" differ in the same way.
        /// </summary>
        public static readonly string elemParamRange = "Range";
        public static readonly string attrParamRange = "range";
        public static readonly string attrParamGlobal = "global";
        public static readonly string attrParamRuntime = "runtime";
        public static readonly string attrParamEditable = "editable";
        /// <summary>
        /// elemIsRecordToPC and elemIsRecordCandidate extend elemIsRecord, so
        /// StartsWith("IsRecord") matches all three; picking one needs exact comparison.
        /// </summary>
        public static readonly string elemIsDisplay = "IsDisplay";
        public static readonly string elemIsRecord = "IsRecord";
        public static readonly string elemIsRecordToPC = "IsRecordToPC";
        public static readonly string elemIsFilterSrc = "IsFilterSrc";
        public static readonly string elemIsSave = "IsSave";
        public static readonly string elemIsRecordCandidate = "IsRecordCandidate";
        public static readonly string elemIsDisplayCandidate = "IsDisplayCandidate";
        public static readonly string elemIsSaveCandidate = "IsSaveCandidate";
        public static readonly string elemIsSourceCandidate = "IsSourceCandidate";
        public static readonly string elemBlockSize = "BlockSize";
        public static readonly string elemName = "Name";
        public static readonly string elemSavePeriod = "SavePeriod";
        public static readonly string elemSaveKey = "SaveKey";
        public static readonly string elemNativeChannelInfo = "NativeChannelInfo";
        public static readonly string elemSignalColor = "SignalColor";
        public static readonly string elemDataConditionModule = "DataConditionModule";
        public static readonly string elemSignalType = SPN_SignalType;
        public static readonly string elemSignalCalcFlag = "SignalCalcFlag";
        public static readonly string elemSignalRMSPKPK = "SignalRMSPKPK";
        public static readonly string elemUniqueName = "UniqueName";
        /// <summary>
        /// elemOnOff holds "ChannelOnOff", and elemSignalType takes its text from SPN_SignalType.
        /// </summary>
        public static readonly string elemOnOff = "ChannelOnOff";
        public static readonly string attrParamName = "name";
        /// <summary>
        /// attrParametric "parametric" is a prefix of attrParametricSource "parametricSource", so a
        /// prefix test on the first also accepts the second.
        /// </summary>
        public static readonly string attrParametric = "parametric";
        public static readonly string attrParametricSource = "parametricSource";
        /// <summary>
        /// Input-mode captions with spaces and hyphens. The input-range captions below put a space
        /// before the unit, as in "0.1 V", so a numeric parse needs the unit split off first.
        /// </summary>
        public static readonly string inputMode_DCDifferential = "DC-Differential";
        public static readonly string inputMode_DCSingleEnd = "DC-Single End";
        public static readonly string inputMode_ACDifferential = "AC-Differential";
        public static readonly string inputMode_ACSingleEnd = "AC-Single End";
        public static readonly string inputMode_IEPE = "IEPE";
        public static readonly string InputRange_0p1V = "0.1 V";
        public static readonly string InputRange_1V = "1 V";
        public static readonly string InputRange_10V = "10 V";
        /// <summary>
        /// Ends with a space, so text appended directly follows after a gap.
        /// </summary>
        public static readonly string EDMName = "DalreDex EDM software ";
        /// <summary>
        /// Written with escaped backslashes. At run time the text has single separators between its
        /// three segments, the form a registry key path takes.
        /// </summary>
        public static readonly string DefaultRegisterRoot = "Software\\DalreDex\\EDM";
        /// <summary>
        /// string.Format(DefaultTemplateTestFormat, 3) yields "DefaultTemplateTest_3".
        /// </summary>
        public static readonly string DefaultTemplateTestFormat = "DefaultTemplateTest_{0}";
        public static readonly string TempFileList = "TempFileList";
        /// <summary>
        /// The second name is the first with ".vshost" appended. A lookup by process name meant to
        /// find the server under either name has to try both.
        /// </summary>
        public static readonly string RemotingServerProcess = "EDM.RemotingServer";
        public static readonly string RemotingServerProcessEx = "EDM.RemotingServer.vshost";
        public static readonly string EDMProcess = "EDM.Host";
        /// <summary>
        /// Zero duration in hh:mm:ss form; TimeSpan.Parse of this text gives TimeSpan.Zero.
        /// </summary>
        public static readonly string DefualtTimeSpanString = "00:00:00";
        /// <summary>
        /// SLMModule_FrequencyWeighting holds the same text as PN_FreqWeighting. The two are kept
        /// apart from the other module parameter captions further down.
        /// </summary>
        public static readonly string HistogramModule_ResetPeriod = "Reset Period";
        public static readonly string SLMModule_FrequencyWeighting = "Frequency Weighting";
        public static readonly string parent_test = "parent_test";
        public static readonly string parent_equipment = "parent_equipment";
        public static readonly string children = "children";
        /// <summary>
        /// The lower-case *_exp names pair one for one with LengthExponent to AngleExponent, in the
        /// other naming style.
        /// </summary>
        public static readonly string time_exp = "time_exp";
        public static readonly string mass_exp = "mass_exp";
        public static readonly string length_exp = "length_exp";
        public static readonly string current_exp = "current_exp";
        public static readonly string temperature_exp = "temperature_exp";
        public static readonly string molar_amount_exp = "molar_amount_exp";
        public static readonly string luminous_intensity_exp = "luminous_intensity_exp";
        public static readonly string angle_exp = "angle_exp";
        public static readonly string units = "units";
        public static readonly string measurement_begin = "measurement_begin";
        public static readonly string measurement_end = "measurement_end";
        public static readonly string measurement_quantity = "measurement_quantity";
        public static readonly string measurement_quantities = "measurement_quantities";
        public static readonly string number_of_rows = "number_of_rows";
        public static readonly string phys_dimension = "phys_dimension";
        /// <summary>
        /// Has no trailing space or colon, so following text has to supply its own separator, as in
        /// CopySignalPrefix + " " + name.
        /// </summary>
        public static readonly string CopySignalPrefix = "Signal data is copied from";
        /// <summary>
        /// Semicolon-separated wildcard patterns, the form a file dialog filter takes after its
        /// '|'. "*.csa*" matches both .csa and .csaz, and "*.ods*" matches .ods and any longer
        /// extension that starts with it.
        /// </summary>
        public static readonly string groupFileExt = "*.atfx;*.uff;*.buff;*.mat;*.txt;*.csv;*.csa*;*.ods*;*.aws;*.wav;*.rec;*.vpj;*.raw;*.spf;*.blc";
        public static readonly string allFileExt = "*.*";
       public static readonly string ourWebSite = "http://www.vendor.example";
        public static readonly string ourEmailAddr = "mailto:sales@vendor.example";
        /// <summary>
        /// Both fragments begin with a backslash, so they are appended to a folder path that lacks
        /// a trailing separator. Path.Combine would instead treat the leading backslash as a rooted
        /// path and drop the folder.
        /// </summary>
        public static readonly string iexplorePath = "\\Internet Explorer\\iexplore.exe";
        public static readonly string outlookPath = "\\Outlook Express\\msimn.exe";

        /// <summary>
        /// string.Format(OctaveYAxisText, 2E-05) gives "dB SPL (ref 2E-05 Pa)"; the reference
        /// appears in whatever form the caller formats it.
        /// </summary>
        public static readonly string OctaveYAxisText = "dB SPL (ref {0} Pa)";

        // time format strings.
        public const string DigitFormat1 = "D1";
        /// <summary>
        /// Standard integer format strings. 5.ToString(DigitFormat2) gives "05" and
        /// 123.ToString(DigitFormat6) gives "000123"; a value with more digits than the width is
        /// not cut. The D specifier works only on integral types, so formatting a double with it
        /// throws FormatException.
        /// </summary>
        public const string DigitFormat2 = "D2";
        public const string DigitFormat3 = "D3";
        public const string DigitFormat4 = "D4";
        public const string DigitFormat6 = "D6";
        // signal property name
        public const string SPN_SignalName = "SignalName";
        /// <summary>
        /// As consts, these texts are compiled into each caller. SPN_BlockSize and SPN_FrameCount
        /// hold "BlockSize" and "FrameCount", the same texts as elemBlockSize and FrameCount.
        /// </summary>
        public const string SPN_SamplingRate = "SamplingRate";
        public const string SPN_BlockSize = "BlockSize";
        public const string SPN_XUnit = "UnitofX";
        public const string SPN_YUnit = "UnitofY";
        public const string SPN_NVHType = "NVHType";
        public const string SPN_SignalType = "SignalType";
        public const string SPN_SpectrumFormat = "SpectrumFormat";
        public const string SPN_WindowType = "WindowType";
        public const string SPN_WinCorrMode = "WindowCorrectionMode";
        public const string SPN_EnergyFactor = "EnergyFactor";
        public const string SPN_AmplitudeFactor = "AmplitudeFactor";
        public const string SPN_AcqCalcMethod = "AcquisitionCalculationMethod";
        public const string SPN_AmplitudeScaling = "AmplituedScaling";
        public const string SPN_AverageMode = "AverageMode";
        public const string SPN_LinExpAverTimeConst = "LinearOrExponentAverageTimeConstant";
        public const string SPN_NumberOfAverage = "NumberOfAverage";
        public const string SPN_FrameSize = "FrameSize";
        public const string SPN_FrameCount = "FrameCount";
        // reporting strings.
        public const string Ascii_Empty = "";
        /// <summary>
        /// Ascii_LineFill is the two-character CR LF pair. CHR_Comma and CHR_Sharp sit beside their
        /// string forms for APIs that take a char, such as string.Split(char[]).
        /// </summary>
        public const string Ascii_Tab = "\t";
        public const string Ascii_SemiColon = ";";
        public const string Ascii_LineFill = "\r\n";
        /// <summary>
        /// Ascii_Square is the superscript two, which is not an ASCII character. Ascii_SquareDsp
        /// "^2" writes the same exponent in ASCII.
        /// </summary>
        public const string Ascii_Square = "²";
        public const string Ascii_SquareDsp = "^2";
        public const string Ascii_Comma = ",";
        public const char CHR_Comma = ',';
        public const string Ascii_And = "&";
        public const string Ascii_Sharp = "#";
        public const char CHR_Sharp = '#';
        public const string Ascii_Space = " ";
        public const string RPN_DataAcquiTime = "DataAcquisitionTime";
        public const string RPN_InstrumentUsed = "InstrumentUsed";
        public const string RPN_SignalExprotTime = "SignalExportTime";
        public const string RPN_SoftwareUsed = "SoftwareUsed";
        public const string RPN_TestNotes = "TestNotes";
        public const string RPN_Users = "Users";
        /// <summary>
        /// RPN_DftInstrument and RPN_SpiderDftInstrument repeat the texts of CoCo and Spider from
        /// the top of the class. Being const, they stay as they were in callers until those callers
        /// are rebuilt, even if either text changes here.
        /// </summary>
        public const string RPN_DftUser = "Unknown User";
        public const string RPN_DftInstrument = "CoCo";
        public const string RPN_SpiderDftInstrument = "Spider";
        public const string RPN_DftTestNote = "Untitled Test Note";
        /// <summary>
        /// Contains '?', which Windows does not allow in file names, so this text cannot be used as
        /// a file name as it stands.
        /// </summary>
        public const string RPN_DftRecName = "Recording(?)";
        /// <summary>
        /// These labels end with a colon and no trailing space, so a value written after one needs
        /// its own separator, such as Ascii_Tab or Ascii_Space.
        /// </summary>
        public const string RPN_ASC_Software = "Software Used:";
        public const string RPN_ASC_Instrument = "Instrument Used:";
        public const string RPN_ASC_TestNotes = "Test Notes:";
        public const string RPN_ASC_DataAcqTime = "Data Acquisition Time:";
        public const string RPN_ASC_SigExprTime = "Signal Exported Time:";
        public const string RPN_ASC_User = "User:";
        public const string RPN_ASC_SigName = "Signal Name:";
        public const string RPN_ASC_SplRate = "Sample Rate:";
        public const string RPN_ASC_NumOfLines = "Number of Lines:";
        public const string RPN_ASC_BlockSz = "Block Size:";
        public const string RPN_ASC_NvhType = "NVH Type:";
        public const string RPN_ASC_AcqCalMethod = "Acquisition/Calculation Method:";
        public const string RPN_ASC_AmpScaling = "Amplitude Scaling:";
        public const string RPN_ASC_AvrgMode = "Average Mode:";
        public const string RPN_ASC_LinExpAveTimeConst = "Lin/Exp Averaging Time Constant:";
        public const string RPN_ASC_NumOfAvrg = "Number of Averages:";
        public const string RPN_ASC_SpecFmt = "Spectrum Format:";
        public const string RPN_ASC_WinType = "Window Type:";
        public const string RPN_ASC_WinDampingFactor = "Window Damping Factor:";
        public const string RPN_ASC_WinStartTime = "Window Start Time:";
        public const string RPN_ASC_WinDurationTime = "Window Duration Time:";
        public const string RPN_ASC_WinCorrMode = "Window Correction Mode:";
        public const string RPN_ASC_EnrgFactor = "Energy Factor:";
        public const string RPN_ASC_AmpFactor = "Amplitude Factor:";
        public const string RPN_ASC_DampingRatio = "Damping Ratio:";
        public const string RPN_ASC_ResonantFreq = "Resonant Frequency:";
        public const string RPN_ASC_DspFmtY = "Display Format of Y:";
        public const string RPN_ASC_DftSpecType = "Default Spectrum Type:";
        public const string RPN_ASC_XStart = "X Axis Start Value:";
        public const string RPN_ASC_XStep = "X Axis Step:";
        public const string RPN_ASC_XUnit = "X Axis Unit:";
        public const string RPN_ASC_YUnit = "Y Axis Unit:";
        /// <summary>
        /// {0} fills the parentheses and {1}{2} follow "_frm". For example,
        /// string.Format(RPN_ASC_fmtHdrYMag, "g", 3, "") gives "Y-Mag(g)_frm3".
        /// </summary>
        public const string RPN_ASC_fmtHdrYMag = "Y-Mag({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYdBMag = "Y-dBMag({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYLogMag = "Y-LogMag({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYReal = "Y-Real({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYdBReal = "Y-dBReal({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYImg = "Y-Image({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYdBImg = "Y-dBImage({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYPhs = "Y-Phase({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYUnwrapPhs = "Y-UnwrapPhase({0})_frm{1}{2}";
        /// <summary>
        /// The two-part headers repeat the same placeholders, so string.Format fills both halves
        /// from the same three arguments. With "g", 1 and ";" this one becomes
        /// "Y-Real(g)_frm1;Y-Image(g)_frm1;".
        /// </summary>
        public const string RPN_ASC_fmtHdrYRlImg = "Y-Real({0})_frm{1}{2}Y-Image({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYMagPhs = "Y-Mag({0})_frm{1}{2}Y-Phase({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYdBMagPhs = "Y-dBMag({0})_frm{1}{2}Y-Phase({0})_frm{1}{2}";
        public const string RPN_ASC_fmtHdrYLogMagPhs = "Y-LogMag({0})_frm{1}{2}Y-Phase({0})_frm{1}{2}";

        public const string UFFFmtNm_Binary = "UFF Binary Format";
        public const string UFFFmtNm_Ascii = "UFF ASCII Format";
        /// <summary>
        /// string.Format(UFF_fmtSuffixFlag_Octave, 3) gives " #3$octave", which contains
        /// UFF_fndFlag_Octave, so a search for "$octave" finds any suffix built from this format.
        /// </summary>
        public const string UFF_fmtSuffixFlag_Octave = " #{0}$octave";
        public const string UFF_fndFlag_Octave = "$octave";

        public const string prjUserCancelExport = "User aborted exportation.";

        // file ext name
        public const string descFileExtCollection = ".atfx";
        /// <summary>
        /// Two extensions in one text, separated by a space. Split(' ') yields ".dat" and ".tdx",
        /// and the second equals tdmDataFileExt. descFileExtCollection above holds the same ".atfx"
        /// as atfxFileExt.
        /// </summary>
        public const string dataFileExtCollection = ".dat .tdx";
        public const string tdmsFileExt = ".tdms";
        public const string tdmFileExt = ".tdm";
        public const string tdmDataFileExt = ".tdx";
        public const string wavFileExt = ".wav";

        public static readonly string EncodedValue = "==QNzUDN9tnUFdlVCN1MAFiX=X=";

        // settings keys
        public static readonly string key_Default_DataFiles_Path = "Default_DataFiles_Path";
        /// <summary>
        /// key_Unit holds "Unit", the same text as Unit and elemUnit, and key_RepPaperSize holds
        /// only the bare word "Size".
        /// </summary>
        public static readonly string key_Default_CSAProject_Path = "Default_CSAProject_Path";
        public static readonly string key_Default_ArbSignal_Path = "Default_ArbSignal_Path";
        public static readonly string key_Default_LimitCollection_Path = "Default_LimitCollection_Path";
        public static readonly string key_Language = "Language";
        public static readonly string key_Unit = "Unit";
        public static readonly string key_RepPaperSize = "Size";
        public static readonly string key_ShakerLib_CI = "ShakerLib_CI";
        public static readonly string key_ShakerLib_BK = "ShakerLib_BK";
        public static readonly string key_ShakerLib_SH = "ShakerLib_SH";
        public static readonly string key_ShakerLib_STI = "ShakerLib_STI";
        public static readonly string key_ShakerLib_Sentek = "ShakerLib_Sentek";
        public static readonly string key_IsFirstRunDSA = "IsFirstRunDSA";
        public static readonly string key_IsFirstRunVCS = "IsFirstRunVCS";
        /// <summary>
        /// appSetting_ServoVersion holds "ServoSoftwareVersion", a longer text than the field name;
        /// the value is what is looked up.
        /// </summary>
        public static readonly string appSetting_SpiderDSPVersion = "SpiderDSPVersion";
        public static readonly string appSetting_CompatibleDSPVersion = "CompatibleDSPVersion";
        public static readonly string appSetting_ServoVersion = "ServoSoftwareVersion";
        public static readonly string appSetting_IsAllowRunHighDSP = "IsAllowRunHighDSP";

        public const string BlackBox_RunLog = "BlackBox_RunLog";

        /// <summary>
        /// SpiderFolder_TDR holds "TWR". SpiderFolder_TestSeqLimitLog nests Limit inside RunLog
        /// with a Windows backslash, kept literal by the verbatim @.
        /// </summary>
        public const string SpiderFolder_RunLog = @"RunLog";
        public const string SpiderFolder_Attached = @"Attached";
        public const string SpiderFolder_TDR = @"TWR";
        public const string SpiderFolder_LongWaveform = @"LongWaveform";
        public const string SpiderFolder_EventAction = @"EventAction";
        public const string SpiderFolder_TestSeqLimitLog = @"RunLog\Limit";
        /// <summary>
        /// A format with one slot. string.Format(SpiderFolder_BlackBoxSingle, "T1") gives
        /// "BlackBox\T1", a subfolder of SpiderFolder_BlackBoxMultiple.
        /// </summary>
        public const string SpiderFolder_BlackBoxSingle = @"BlackBox\{0}";
        public const string SpiderFolder_BlackBoxMultiple = @"BlackBox";
        public const string SpiderFolder_DebugTrace = @"DebugTrace";

		// database config file name
		public const string VDCDbConfig = "database-configuration";
        /// <summary>
        /// Configuration names come in sets: a base name plus SQL Server and SQLite variants, and a
        /// last-platform key further down. All seven sets in the class, VDC included, have a
        /// last-platform key.
        /// </summary>
        public const string VDCDbConfigSQLServer = "sqlserver-database-configuration";
        public const string VDCDbConfigSQLite = "sqlite-database-configuration";

        // vdc - tooltip
        public const string VDC_Tooltip_Factory = "Factory consists of a number of machines.";
        public const string VDC_Tooltip_Machine = "Machine consists of a number of measurement points.";
        public const string VDC_Tooltip_Point = 
            "Measurement Point is associated with a number of measurement entries.";
        public const string VDC_Tooltip_Entry = 
            "Measurement Entry is associated with Parameter Set and Sensors.";
        public const string VDC_Tooltip_Route = "Route includes all measurement points for this job.";
        public static readonly string VDC_OnSite_Machine = "OnSite Machine";
        public static readonly string VDC_OnSite_Point = "OnSite Point";
        public static readonly string VDC_OnSite_Data = "OnSite Data";

		// vdc - spider database configuration file name
		public const string SpiderDbConfig = "application-database-configuration";
        public const string SpiderDbConfigSQLServer = "application-sqlserver-database-configuration";
        public const string SpiderDbConfigSQLite = "application-sqlite-database-configuration";

        //VCS - strategies
        public static string[] VCSControlStrategies = new string[]
        { "Single Channel", "Weighted Average", "Maximum", "Minimum" };

        public const string RdynDbConfig = "rdyn-application-database-configuration";
        public const string RdynDbConfigSQLServer = "rdyn-application-sqlserver-database-configuration";
        public const string RdynDbConfigSQLite = "rdyn-application-sqlite-database-configuration";

        public const string CoCoRTLastDbPlatform = "cocort-last-database-platform";
        /// <summary>
        /// This set and the RCM set below name MySQL in their base configuration text, while the
        /// other sets carry no engine word in the base name.
        /// </summary>
        public const string CoCoRTDbConfig = "cocort-mysql-configuration";
        public const string CoCoRTDbConfigSQLServer = "cocort-sqlserver-database-configuration";
        public const string CoCoRTDbConfigSQLite = "cocort-sqlite-database-configuration";

        // rcm database config file name
        public const string RCMLastDatabasePlatform = "rcm-last-database-platform";
        public const string RCMDatabaseConfigForMySql = "rcm-mysql-configuration";
        public const string RCMDatabaseConfigForSqlServer = "rcm-sqlserver-configuration";
        public const string RCMDatabaseConfigForSqlite = "rcm-sqlite-configuration";

        public const string RCMProjectFileExt = ".rcmproj";
        public const string MSCProjectFileExt = ".mscproj";

        // for spider matrix
        public const string LDPForSpiderM = "LDP";
        public const string LDFForSpiderM = "LDF";
        public const string Rosette_Type = "Rosette Type";
        /// <summary>
        /// "Young's Factor" contains an apostrophe, which has to be escaped when the text is placed
        /// inside a single-quoted SQL or XPath literal.
        /// </summary>
        public const string Youngs_Factor = "Young's Factor";
        public const string Poisson_Ratio = "Poisson Ratio";

        // database config file name
        public const string RdynLastDbPlatform = "rdyn-application-last-database-platform";
        public const string SpiderLastDbPlatform = "application-last-database-platform";
        public const string PALastDbPlatform = "pa-last-database-platform";
        public const string VDCLastDbPlatform = "last-database-platform";
		public const string GRSLastDbPlatform = "grs-last-database-platform";
        /// <summary>
        /// Same text as SpiderFolder_TestSeqLimitLog, kept as a separate const.
        /// </summary>
        public const string PA_TestSeqLimitLog = @"RunLog\Limit";

        public const string PADbConfig = "pa-database-configuration";
        public const string PADbConfigSQLServer = "pa-sqlserver-database-configuration";
        public const string PADbConfigSQLite = "pa-sqlite-database-configuration";

        public const string XAxis_Orthogonal_direction = "Orthogonal direction";

		//GRS database
		public const string GRSDbConfig = "grs-database-configuration";
		public const string GRSDbConfigSQLServer = "grs-sqlserver-database-configuration";
		public const string GRSDbConfigSQLite = "grs-sqlite-database-configuration";
		public const string GRSDevicesFolder = "GRS";
		public const string GRSBackUpUnzipPassWord = "<grs-backup-password>";

        /// <summary>
        /// All these keys begin "MDA_Config_". Eight of them extend "MDA_Config_SignalDOFs" by one
        /// more part, so that key is a prefix of eight others and has to be matched exactly.
        /// </summary>
        public const string MDA_Config_Id = "MDA_Config_Id";
        public const string MDA_Config_Name = "MDA_Config_Name";
        public const string MDA_Config_SignalType = "MDA_Config_SignalType";
        public const string MDA_Config_BandStart = "MDA_Config_BandStart";
        public const string MDA_Config_BandEnd = "MDA_Config_BandEnd";
        public const string MDA_Config_SignalDOFs = "MDA_Config_SignalDOFs";
        public const string MDA_Config_DOFsDirections = "MDA_Config_DOFsDirections";
        public const string MDA_Config_SignalDOFs_Id = "MDA_Config_SignalDOFs_Id";
        public const string MDA_Config_SignalDOFs_SignalName = "MDA_Config_SignalDOFs_SignalName";
        public const string MDA_Config_SignalDOFs_IsEnabel = "MDA_Config_SignalDOFs_IsEnabel";
        public const string MDA_Config_SignalDOFs_IsExcit = "MDA_Config_SignalDOFs_IsExcit";
        public const string MDA_Config_SignalDOFs_Unit = "MDA_Config_SignalDOFs_Unit";
        public const string MDA_Config_SignalDOFs_Dofs = "MDA_Config_SignalDOFs_Dofs";
        public const string MDA_Config_SignalDOFs_Label = "MDA_Config_SignalDOFs_Label";
        public const string MDA_Config_SignalDOFs_RecordingPath = "MDA_Config_SignalDOFs_RecordingPath";

        /// <summary>
        /// MDA_TP_StatusLst holds "MDA_TP_StatusList". The seven status-list keys after it drop the
        /// MDA_TP_ prefix and hold bare words such as "Id" and "Status".
        /// </summary>
        public const string MDA_TP_Id = "MDA_TP_Id";
        public const string MDA_TP_IsChanged = "MDA_TP_IsChanged";
        public const string MDA_TP_DeviceType = "MDA_TP_DeviceType";
        public const string MDA_TP_DeviceName = "MDA_TP_DeviceName";
        public const string MDA_TP_CurrentEntryIndex = "MDA_TP_CurrentEntryIndex";
        public const string MDA_TP_ModelInfo = "MDA_TP_ModelInfo";
        public const string MDA_TP_ChannelInfo = "MDA_TP_ChannelInfo";
        public const string MDA_TP_EntryType = "MDA_TP_EntryType";
        public const string MDA_TP_MeasurementType = "MDA_TP_MeasurementType";
        public const string MDA_TP_Others = "MDA_TP_Others";
        public const string MDA_TP_StatusLst = "MDA_TP_StatusList";
        public const string MDA_TP_StatusLst_Id = "Id";
        public const string MDA_TP_StatusLst_EntryName = "EntryName";
        public const string MDA_TP_StatusLst_Exictation = "Exictation";
        public const string MDA_TP_StatusLst_Response = "Response";
        public const string MDA_TP_StatusLst_Status = "Status";
        public const string MDA_TP_StatusLst_Skip = "Skip";
        public const string MDA_TP_StatusLst_Others = "Others";

        public const string MDA_Shape_Guid = "MDA_Shape_Guid";
        public const string MDA_Shape_ShapeName = "MDA_Shape_ShapeName";
        public const string MDA_Shape_Frequnecy = "MDA_Shape_Frequnecy";
        public const string MDA_Shape_Signal = "MDA_Shape_Signal";
        public const string MDA_Shape_Data = "MDA_Shape_Data";

        public const string MDA_TreeNodeTag_Structures = "MDA Structure Nodes";
        public const string MDA_TreeNodeTag_Shapes = "MDA Shape Nodes";
        public const string MDA_TreeNodeTag_SignalConfigs = "MDA SignalConfig Nodes";

        /// <summary>
        /// Each layout value repeats its field name exactly.
        /// </summary>
        public const string MDA_Layout_DrivePoints_FRF_Chart =
            "MDA_Layout_DrivePoints_FRF_Chart";
        public const string MDA_Layout_DrivePoints_Coherence_Chart =
            "MDA_Layout_DrivePoints_Coherence_Chart";
        public const string MDA_Layout_DataSelection_FRF_Chart =
            "MDA_Layout_DataSelection_FRF_Chart";
        public const string MDA_Layout_DataSelection_Model =
            "MDA_Layout_DataSelection_Model";
        public const string MDA_Layout_Fit_FRF_Chart =
            "MDA_Layout_Fit_FRF_Chart";
        /// <summary>
        /// MDA_Response holds the same text as MDA_TP_StatusLst_Response.
        /// </summary>
        public const string MDA_Excitation = "Excitation";
        public const string MDA_Response = "Response";
        public const string MDA_PlaybackTimeChart = "PlaybackTimeChart";
        // mark up out link id
        public const string MarkupLink_OnSpiderDbManage = "OnSpiderDbManage";
        public const string MarkupLink_OnPADbManage = "OnPADbManage";
        public const string MarkupLink_OnVDCDbManage = "OnVDCDbManage";

        //Auto Generate CHM Keys

        public const string CHMKEY_User_Accounts = "User Accounts";
        /// <summary>
        /// Help topic titles. CHMKEY_Profile "Test Profile" and CHMKEY_Test_Profile "Test profile"
        /// differ only in the case of one letter, so a case-insensitive lookup would treat them as
        /// one topic.
        /// </summary>
        public const string CHMKEY_Connect_to_a_Database = "Connect to a Database";
        public const string CHMKEY_Working_Modes = "Working Modes";
        public const string CHMKEY_License_Keys_and_Evaluation_Mode = "About the License Keys and Evaluation Mode";
        public const string CHMKEY_Sweep_THD_Setup = "Sweep THD Setup";
        public const string CHMKEY_Resonance_Tracked_Dwell = "Resonance-Tracked Dwell";
        public const string CHMKEY_Measured_Signal_Setup = "Measured Signal Setup";
        public const string CHMKEY_Hardware_System_Configuration = "Hardware System Configuration";
        public const string CHMKEY_Non_Acceleration_Control = "Non-Acceleration Control";
        public const string CHMKEY_Test_Menu = "Test Menu";
        public const string CHMKEY_Setting_Shaker_Parameters = "Setting Shaker Parameters";
        public const string CHMKEY_Black_Box_Mode = "Black Box Mode";
        public const string CHMKEY_Input_Channel_Setup = "Input Channel Setup";
        public const string CHMKEY_Database_Backup_and_Restore = "Database Backup and Restore";
        /// <summary>
        /// The value is a longer title than the field name suggests, and it is the value that has
        /// to match the topic.
        /// </summary>
        public const string CHMKEY_Saving_and_Recording_Data = "Saving Testing Results and Recording Time Data";
        public const string CHMKEY_Output_Setup = "Output Setup";
        public const string CHMKEY_Pre_Test_Profile = "Pre-Test Profile";
        public const string CHMKEY_Inserting_New_Profile = "Inserting New Profile";
        public const string CHMKEY_Profile = "Test Profile";
        public const string CHMKEY_AVD_Plot = "AVD Plot";
        public const string CHMKEY_Abort_Settings = "Abort Settings";
        public const string CHMKEY_Test_Parameters = "Test Parameters";
        public const string CHMKEY_Test_Profile = "Test profile";
        public const string CHMKEY_Run_Schedule = "Run Schedule";
        public const string CHMKEY_Limit_Channels = "Limit Channels";
        public const string CHMKEY_RMS_Limits = "RMS Limits";
        public const string CHMKEY_Random_on_Random_Tests = "Random on Random Tests";
        public const string CHMKEY_Sine_on_Random_Tests = "Sine on Random Tests";
        public const string CHMKEY_Test_Profile_and_Schedule = "Test Profile and Schedule";
        public const string CHMKEY_Search_Resonant_Frequencies = "Search Resonant Frequencies";
        public const string CHMKEY_Shock_Abort_Limit = "Shock Abort Limit";
        public const string CHMKEY_Abort_Limits = "Abort Limits";
        public const string CHMKEY_SRS_Analysis = "SRS Analysis";
        public const string CHMKEY_Target_Profile = "Target Profile";
        public const string CHMKEY_Waveform_Compensation = "Waveform Compensation";
        public const string CHMKEY_SRS_Settings = "SRS Settings";
        public const string CHMKEY_SRS_Synthesis = "SRS Synthesis";
        public const string CHMKEY_Digital_Signal_Analyzer_basics = "Digital Signal Analyzer Basics";
        public const string CHMKEY_Event_Action_Rules = "Event-Action Rules";
        public const string CHMKEY_Pre_Test_Parameters = "Pre-test parameters";
        public const string CHMKEY_EDM_Global_Settings = "EDM Global Settings";
        public const string CHMKEY_Reports = "Reports";
        public const string CHMKEY_Viewing_Signals = "Viewing Signals";
        public const string CHMKEY_Creating_Tests = "Creating Tests";
        public const string CHMKEY_Save_Record_Setup = "Save/Record Setup";

        /// <summary>
        /// Help context names for forms and their parts. A dotted value joins a parent name and a
        /// child: "TestConfigrationForm.TestProfile" is a child of CHMCTRL_TestConfigrationForm,
        /// and the parent text has to be repeated exactly for the pair to line up.
        /// </summary>
        public const string CHMCTRL_ReportOptionForm = "ReportOptionForm";
        public const string CHMCTRL_AccountManageForm = "AccountManageForm";
        public const string CHMCTRL_DatabaseConnectionWizard = "DatabaseConnectionWizard";
        public const string CHMCTRL_EDMCloud = "EDMCloud";
        public const string CHMCTRL_EDMStartPage = "EDMStartPage";
        public const string CHMCTRL_LicenseKeyMgrForm = "LicenseKeyMgrForm";
        public const string CHMCTRL_GlobalSettingForm = "GlobalSettingForm";
        public const string CHMCTRL_SignalViewCustomizeForm = "SignalViewCustomizeForm";
        public const string CHMCTRL_MeasuredSignalSetupDlg = "MeasuredSignalSetupDlg";
        /// <summary>
        /// The value "DwellTrackingEntry" differs from the field name. The two children below
        /// extend that value, not the field name.
        /// </summary>
        public const string CHMCTRL_DwellTrackEntrySetupDlg = "DwellTrackingEntry";
        public const string CHMCTRL_DwellTrackEntrySetupDlg_FixedEntry = "DwellTrackingEntry.FixedEntry";
        public const string CHMCTRL_DwellTrackEntrySetupDlg_TrackedEntry = "DwellTrackingEntry.TrackedEntry";
        public const string CHMCTRL_CreateNewSpiderSystemForm = "CreateNewSpiderSystemForm";
        public const string CHMCTRL_CreateNewSpiderSystemForm_DIOSetting = "CreateNewSpiderSystemForm.DIOSetting";
        public const string CHMCTRL_NonAccelerationSetupForm = "NonAccelerationSetupForm";
        public const string CHMCTRL_RunHistoryForm = "RunHistoryForm";
        public const string CHMCTRL_ShakerParamsEditForm = "ShakerParamsEditForm";
        public const string CHMCTRL_SpiderBlackBoxTestManageForm = "SpiderBlackBoxTestManageForm";
        public const string CHMCTRL_SpiderInputChannelSetupForm = "SpiderInputChannelSetupForm";
        public const string CHMCTRL_InputChannelTable_StrainGageParameters = "InputChannelTable.StrainGageParameters";
        public const string CHMCTRL_StrainGageCalibrationForm = "StrainGageCalibrationForm";
        public const string CHMCTRL_SpiderDatabaseManageForm = "SpiderDatabaseManageForm";
        public const string CHMCTRL_SpiderFileDownloadForm = "SpiderFileDownloadForm";
        public const string CHMCTRL_SpiderOutputChannelSetupForm = "SpiderOutputChannelSetupForm";
        public const string CHMCTRL_PreTestRandomProfileForm = "PreTestRandomProfileForm";
        public const string CHMCTRL_SpiderSystemConfigurationForm = "SpiderSystemConfigurationForm";
        public const string CHMCTRL_SpiderTestWizard = "SpiderTestWizard";
        public const string CHMCTRL_TWRProfileLevelDlg = "TWRProfileLevelDlg";
        public const string CHMCTRL_TWRProfileViewForm = "TWRProfileViewForm";
        public const string CHMCTRL_TWRProfileViewForm_ProfileTab = "TWRProfileViewForm.ProfileTab";
        public const string CHMCTRL_TWRProfileViewForm_AVDPlotTab = "TWRProfileViewForm.AVDPlotTab";
        public const string CHMCTRL_TWRProfileViewForm_AbortSettingTab = "TWRProfileViewForm.AbortSettingTab";
        public const string CHMCTRL_TWRProfileViewForm_PreTestProfileTab = "TWRProfileViewForm.PreTestProfileTab";
        public const string CHMCTRL_TestManageForm = "TestManageForm";
        public const string CHMCTRL_TestConfigrationForm = "TestConfigrationForm";
        /// <summary>
        /// Three-level names: LimitChannels under TestConfigrationForm, then the kind of limit.
        /// </summary>
        public const string CHMCTRL_TestConfigrationForm_LimitChannels_TimeDomainLimit = "TestConfigrationForm.LimitChannels.TimeDomainLimit";
        public const string CHMCTRL_TestConfigrationForm_LimitChannels_FreqDomainLimit = "TestConfigrationForm.LimitChannels.FreqDomainLimit";
        public const string CHMCTRL_TestConfigrationForm_LimitChannels_UserDefineLimit = "TestConfigrationForm.LimitChannels.UserDefineLimit";
        public const string CHMCTRL_TestConfigrationForm_CheckAgainstShaker = "TestConfigrationForm.CheckAgainstShaker";
        public const string CHMCTRL_TestConfigrationForm_ShakerParametersTab = "TestConfigrationForm.ShakerParameters";
        public const string CHMCTRL_TestConfigrationForm_TestParametersTab = "TestConfigrationForm.TestParameters";
        public const string CHMCTRL_TestConfigrationForm_PreTestParametersTab = "TestConfigrationForm.PreTestParameters";
        public const string CHMCTRL_TestConfigrationForm_TestProfileTab = "TestConfigrationForm.TestProfile";
        public const string CHMCTRL_TestConfigrationForm_RunScheduleTab = "TestConfigrationForm.RunSchedule";
        public const string CHMCTRL_TestConfigrationForm_LimitChannelsTab = "TestConfigrationForm.LimitChannels";
        public const string CHMCTRL_TestConfigrationForm_RMSLimitsTab = "TestConfigrationForm.RMSLimits";
        public const string CHMCTRL_TestConfigrationForm_RORProfileTab = "TestConfigrationForm.RORProfile";
        public const string CHMCTRL_TestConfigrationForm_SORProfileTab = "TestConfigrationForm.SORProfile";
        public const string CHMCTRL_TestConfigrationForm_SineOscCheckAgainstShakerTab = "TestConfigrationForm.SineOscCheckAgainstShaker";
        public const string CHMCTRL_TestConfigrationForm_SearchResonantFrequenciesTab = "TestConfigrationForm.SearchResonantFrequencies";
        public const string CHMCTRL_TestConfigrationForm_ShockAbortLimit = "TestConfigrationForm.ShockAbortLimit";
        public const string CHMCTRL_TestConfigrationForm_TTHAbortLimitTab = "TestConfigrationForm.TTHAbortLimit";
        public const string CHMCTRL_TestConfigrationForm_TTHCompensationTab = "TestConfigrationForm.TTHCompensation";
        public const string CHMCTRL_TestConfigrationForm_TargetProfileTab = "TestConfigrationForm.TargetProfile";
        public const string CHMCTRL_TestConfigrationForm_SRSCompensationTab = "TestConfigrationForm.SRSCompensation";
        public const string CHMCTRL_TestConfigrationForm_SRSSettingsTab = "TestConfigrationForm.SRSSettings";
        public const string CHMCTRL_TestConfigrationForm_SRSSynthesisTab = "TestConfigrationForm.SRSSynthesis";
        public const string CHMCTRL_TestConfigrationForm_AnalysisParametersTab = "TestConfigrationForm.AnalysisParameters";
        public const string CHMCTRL_TestConfigrationForm_EventActionRulesTab = "TestConfigrationForm.EventActionRules";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab = "TestConfigrationForm.Miscellaneous";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_SaveRecordOptionTab = "TestConfigrationForm.Miscellaneous.SaveRecordOptionTab";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_DigitalInputTab = "TestConfigrationForm.Miscellaneous.DigitalInputTab";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_DigitalOutputTab = "TestConfigrationForm.Miscellaneous.DigitalOutputTab";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_SecondOutputTab = "TestConfigrationForm.Miscellaneous.SecondOutputTab";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_ResolutionOfTimeBlockTab = "TestConfigrationForm.Miscellaneous.ResolutionOfTimeBlockTab";
        public const string CHMCTRL_TestConfigrationForm_MiscellaneousTab_PCTraceTimeSettingTab = "TestConfigrationForm.Miscellaneous.PCTraceTimeSettingTab";
        public const string CHMCTRL_TestConfigrationForm_SaveRecordSetupTab = "TestConfigrationForm.SaveRecordSetup";
        public const string CHMCTRL_TestConfigrationForm_SaveRecordSetupTab_SaveTab = "TestConfigrationForm.SaveRecordSetup.SaveTab";
        public const string CHMCTRL_TestConfigrationForm_SaveRecordSetupTab_RecordTab = "TestConfigrationForm.SaveRecordSetup.RecordTab";
        public const string CHMCTRL_TestConfigrationForm_SaveRecordSetupTab_PCTimeTraceTab = "TestConfigrationForm.SaveRecordSetup.PCTimeTraceTab";

        /// <summary>
        /// These tab names keep "Tab" inside the value. Most siblings above drop it, as in
        /// "TestConfigrationForm.TestProfile".
        /// </summary>
        public const string CHMCTRL_TestConfigrationForm_TEMPProfileTab = "TestConfigrationForm.TEMPProfileTab";
		public const string CHMCTRL_TestConfigrationForm_HUMProfileTab = "TestConfigrationForm.HUMProfileTab";
		public const string CHMCTRL_TestConfigrationForm_TachometerSettingsTab = "TestConfigrationForm.TachometerSettingsTab";
        public const string CHMCTRL_TestConfigrationForm_RandomPreTestProfileTab = "TestConfigrationForm.RandomPreTestParameters";
        public const string CHMCTRL_TestConfigrationForm_PIDSettingsTab = "TestConfigrationForm.PIDSettingsTab";
        public const string CHMCTRL_TestConfigrationForm_ReferenceProfileTab = "TestConfigrationForm.ReferenceProfileTab";
        public const string CHMCTRL_TestConfigrationForm_TEMPHUMParametersTab = "TestConfigrationForm.TEMPHUMParametersTab";

        public const string CHMCTRL_SpiderMainMenu = "SpiderMainMenu";
        public const string CHMCTRL_SpiderMainMenu_TestMenu = "SpiderMainMenu.TestMenu";
        public const string CHMCTRL_SpiderMainMenu_TestMenu_NewTestMenu = "SpiderMainMenu.TestMenu.NewTestMenu";
        public const string CHMCTRL_SpiderMainMenu_SetupMenu = "SpiderMainMenu.SetupMenu";
        public const string CHMCTRL_SpiderMainMenu_SetupMenu_TestConfigMenu = "SpiderMainMenu.SetupMenu.TestConfigMenu";
        public const string CHMCTRL_SpiderMainMenu_SetupMenu_MeasuredSignalMenu = "SpiderMainMenu.SetupMenu.MeasuredSignalMenu";
        public const string CHMCTRL_SpiderMainMenu_ControlMenu = "SpiderMainMenu.ControlMenu";
        public const string CHMCTRL_SpiderMainMenu_ViewMenu = "SpiderMainMenu.ViewMenu";
        public const string CHMCTRL_SpiderMainMenu_LayoutMenu = "SpiderMainMenu.LayoutMenu";
        public const string CHMCTRL_SpiderMainMenu_ReportMenu = "SpiderMainMenu.ReportMenu";
        /// <summary>
        /// The field named ReportOption maps to "DefineTemplateMenu" in its value.
        /// </summary>
        public const string CHMCTRL_SpiderMainMenu_ReportMenu_ReportOption = "SpiderMainMenu.ReportMenu.DefineTemplateMenu";
        public const string CHMCTRL_SpiderMainMenu_ReportMenu_ReportSetting = "SpiderMainMenu.ReportMenu.ReportSetting";
        public const string CHMCTRL_SpiderMainMenu_ReportMenu_SystemReport = "SpiderMainMenu.ReportMenu.SystemReport";
        public const string CHMCTRL_SpiderRandomControlPanel = "SpiderRandomControlPanel";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamElapsedTotal = "SpiderRandomControlPanel.ParamElapsedTotal";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamRemainning = "SpiderRandomControlPanel.ParamRemainning";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamFullLevelElapsed = "SpiderRandomControlPanel.ParamFullLevelElapsed";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamTotalElapsed = "SpiderRandomControlPanel.ParamTotalElapsed";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamLevel = "SpiderRandomControlPanel.ParamLevel";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamDrivePK = "SpiderRandomControlPanel.ParamDrivePK";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamCtrlRMS = "SpiderRandomControlPanel.ParamCtrlRMS";
        public const string CHMCTRL_SpiderRandomControlPanel_ParamTargetRMS = "SpiderRandomControlPanel.ParamTargetRMS";
        public const string CHMCTRL_ImportLDSParamsForm = "ImportLDSParamsForm";
        public const string CHMCTRL_DigitalOutputActionForm = "DigitalOutputActionForm";
        public const string CHMCTRL_SpiderNetMessage = "SpiderNetMessage";
        public const string CHMCTRL_SpiderEmailMessage = "SpiderEmailMessage";
        public const string CHMCTRL_CustomizedRunlogDlg = "CustomizedRunlogDlg";
        public const string CHMCTRL_PretestStatusForm = "PretestStatusForm";
        public const string CHMCTRL_SignalImportForm = "SignalImportForm";
        public const string CHMCTRL_EditSignalForm = "EditSignalForm";
        public const string CHMCTRL_AdvancedSettingsForm = "AdvancedSettingsForm";
        public const string CHMCTRL_AbortSensitivityForm = "AbortSensitivityForm";
        public const string CHMCTRL_TestConfigrationForm_WaveformCompensationTab = "TestConfigrationForm.WaveformCompensation";

        public const string CHMCTRL_SpiderCheckListForm = "SpiderCheckListForm";
        public const string CHMCTRL_SpiderMainMenu_TestMenu_CompareModeMenu = "SpiderMainMenu.TestMenu.CompareModeMenu";
        public const string CHMCTRL_SpiderMainMenu_TestMenu_ReviewModeMenu = "SpiderMainMenu.TestMenu.ReviewModeMenu";
        public const string CHMCTRL_SpiderMainMenu_TestMenu_ImportLDSProjectsMenu = "SpiderMainMenu.TestMenu.ImportLDSProjectsMenu";
        public const string CHMCTRL_SpiderMainMenu_TestMenu_CheckListMenu = "SpiderMainMenu.TestMenu.CheckListMenu";
        public const string CHMCTRL_SpiderMainMenu_SetupMenu_InputChannelMenu = "SpiderMainMenu.SetupMenu.InputChannelMenu";
        /// <summary>
        /// The value ends in "TestSequence" without "Menu", unlike the neighbouring menu names.
        /// </summary>
        public const string CHMCTRL_SpiderMainMenu_SetupMenu_TestSequenceMenu = "SpiderMainMenu.SetupMenu.TestSequence";
        public const string CHMCTRL_SpiderMainMenu_SetupMenu_BlackBoxMenu = "SpiderMainMenu.SetupMenu.BlackBoxMenu";
        public const string CHMCTRL_SpiderAutoTestDlg = "SpiderAutoTestDlg";
        public const string CHMCTRL_SaveSignalRenameForm = "SaveSignalRenameForm";
        public const string CHMCTRL_SpiderMainMenu_ViewMenu_NewWindowMenu = "SpiderMainMenu.ViewMenu.NewWindowMenu";
        public const string CHMCTRL_SpiderMainMenu_ViewMenu_SaveWindowMenu = "SpiderMainMenu.ViewMenu.SaveWindowMenu";
        public const string CHMCTRL_SpiderMainMenu_ViewMenu_ControlComposite = "SpiderMainMenu.ViewMenu.ControlComposite";
        public const string CHMCTRL_SpiderMainMenu_LayoutMenu_NewTabMenu = "SpiderMainMenu.LayoutMenu.NewTabMenu";
        public const string CHMCTRL_NewViewForm = "NewViewForm";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu = "SpiderMainMenu.ToolsMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_SpiderConfigurationMenu = "SpiderMainMenu.ToolsMenu.SpiderConfigurationMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_DownloadMenu = "SpiderMainMenu.ToolsMenu.DownloadMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_ManageFileMenu = "SpiderMainMenu.ToolsMenu.ManageFileMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_ODSConvertMenu = "SpiderMainMenu.ToolsMenu.ODSConvertMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_CalibrationMenu = "SpiderMainMenu.ToolsMenu.CalibrationMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_HardwareSelfTestMenu = "SpiderMainMenu.ToolsMenu.HardwareSelfTestMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_AccessDatabaseMenu = "SpiderMainMenu.ToolsMenu.AccessDatabaseMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_BackupDatabaseMenu = "SpiderMainMenu.ToolsMenu.BackupDatabaseMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_WorkingModeMenu = "SpiderMainMenu.ToolsMenu.WorkingModeMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_EDMLicenseMenu = "SpiderMainMenu.ToolsMenu.EDMLicenseMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_AccountManageMenu = "SpiderMainMenu.ToolsMenu.AccountManageMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_AmplifierControllerMenu = "SpiderMainMenu.ToolsMenu.AmplifierControllerMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_InitialSetupMenu = "SpiderMainMenu.ToolsMenu.InitialSetupMenu";
        public const string CHMCTRL_SpiderMainMenu_ToolsMenu_GlobalSettingMenu = "SpiderMainMenu.ToolsMenu.GlobalSettingMenu";
        public const string CHMCTRL_MenuToolbarCustomizeForm = "MenuToolbarCustomizeForm";
        public const string CHMCTRL_ODSConverterForm = "ODSConverterForm";
        public const string CHMCTRL_SpiderSelfTestForm = "SpiderSelfTestForm";
        public const string CHMCTRL_AMPSelectConnectMode = "AMPSelectConnectMode";
        public const string CHMCTRL_AutoSequenceSetupPanel = "AutoSequenceSetupPanel";
        public const string CHMCTRL_RecentTests = "RecentTests";
        public const string CHMCTRL_ControlSignal = "ControlSignal";
        public const string CHMCTRL_LiveSignal = "LiveSignals";
        public const string CHMCTRL_RunFolders = "RunFolders";
        public const string CHMCTRL_DataFiles = "DataFiles";
        public const string CHMCTRL_CompositeSignalView = "CompositeSignalView";
        /// <summary>
        /// The value "AllLicenseKeyOptions" shares no stem with the field name; lookups use the
        /// value.
        /// </summary>
        public const string CHMCTRL_ViewAllLKOptionForm = "AllLicenseKeyOptions";
        public const string CHMCTRL_AccountOptionForm = "AccountOptionForm";
        public const string CHMCTRL_ArbitaryWaveEditorForm = "ArbitaryWaveEditorForm";
        public const string CHMCTRL_ChannelLimitFillToDlg = "ChannelLimitFillToDlg";
        public const string CHMCTRL_CustomizeNotationSetting = "CustomizeNotationSetting";
        public const string CHMCTRL_CustomizedQuantities = "CustomizedQuantities";
        public const string CHMCTRL_CustomizedUnits = "CustomizedUnits";
        public const string CHMCTRL_CustomMarkerDlg = "CustomMarkerDlg";
        public const string CHMCTRL_DeleteDatabase = "DeleteDatabase";
        public const string CHMCTRL_MultiSineSweepEntry = "MultiSineSweepEntrySetupDlg";
        public const string CHMCTRL_AnnotationFormEx = "AnnotationFormEx";
        public const string CHMCTRL_TWRProfileConvertDlg = "TWRProfileConvertDlg";
        public const string CHMCTRL_TestConfigLibDlg = "TestConfigLibDlg";
        public const string CHMCTRL_TestConfigLibDlgEx = "TestConfigLibDlgEx";
        public const string CHMCTRL_WaveformModelForm = "WaveformModelForm";
        public const string CHMCTRL_SineProfileRowEditForm = "SineProfileRowEditForm";
        public const string CHMCTRL_ShakerLibEUForm = "ShakerLibEUForm";
        public const string CHMCTRL_ResonanceSearchConfigDlg = "ResonanceSearchConfigDlg";
        public const string CHMCTRL_ASCIIFileForm = "ASCIIFileForm";
        public const string CHMCTRL_SaveNewTemplateForm = "SaveNewTemplateForm";
        public const string CHMCTRL_IPSetupForm = "IPSetupForm";
        public const string CHMCTRL_SpiderDeviceForm_DIOSettingTab = "SpiderDeviceForm.DIOSettingTab";
        public const string CHMCTRL_SpiderMeasurementSetupView = "MeasuredSignalSetupView";
        public const string CHMCTRL_MeasuredSignalSetupDlg_SweepTHDSignals = "MeasuredSignalSetupDlg.SweepTHDSignals";
        public const string CHMCTRL_MeasuredSignalSetupDlg_SRSTab = "MeasuredSignalSetupDlg.SRSTab";
        public const string CHMCTRL_MeasuredSignalSetupDlg_FRFTab = "MeasuredSignalSetupDlg.FRFTab";
        /// <summary>
        /// Several create-form fields hold values that differ from their names. For example,
        /// CHMCTRL_Create3DSignalForm is "Add3DSignalsForm", CHMCTRL_CreateFilterSignalForm is
        /// "AddSignalsWithStrategyForm", and CHMCTRL_CreateSignalForm is "AddSignalsForm".
        /// </summary>
        public const string CHMCTRL_Create3DSignalForm = "Add3DSignalsForm";
        public const string CHMCTRL_CreateCrossCorrelationForm = "CreateCrossCorrelationForm";
        public const string CHMCTRL_CreateDSAStatisticsSignalForm = "CreateDSAStatisticsSignalForm";
        public const string CHMCTRL_CreateFilterSignalForm = "AddSignalsWithStrategyForm";
        public const string CHMCTRL_CreateFRFOnPCForm = "CreatePCFRFSignals";
        public const string CHMCTRL_CreateMathSignalForm = "CreatePCMathSignalsForm";
        public const string CHMCTRL_CreateRosetteSignalForm = "CreateRosetteSignalForm";
        public const string CHMCTRL_CreateSignalForm = "AddSignalsForm";
        public const string CHMCTRL_CreateSineHistorySignalForm = "AddSpectrumHistoryForm";
        public const string CHMCTRL_CreateTimeTraceSignalForm = "CreateTimeTraceSignalForm";
        public const string CHMCTRL_CreateZoomFFTSignalForm = "CreateZoomFFTSignalForm";
        public const string CHMCTRL_CursorMarkerPanelEx = "CursorMarkerPanelEx";
        public const string CHMCTRL_SpiderShockControlPanel = "SpiderShockControlPanel";
        public const string CHMCTRL_SpiderSineControlPanel = "SpiderSineControlPanel";
        public const string CHMCTRL_SpiderSineOscControlPanel = "SpiderSineOscillatorControlPanel";
        /// <summary>
        /// The field says TDR and the value says TWR, the same text as SpiderFolder_TDR.
        /// </summary>
        public const string CHMCTRL_SpiderTDRControlPanel = "SpiderTWRControlPanel";
        public const string CHMCTRL_SensorCalibrationForm = "SensorCalibrationWizardForm";
        public const string CHMCTRL_SelectCSVSeparatorForm = "SelectCSVSeparatorForm";
        public const string CHMCTRL_TestParametersAdvancedSettingsForm_KurtosisControl = "TestParametersAdvancedSettingsForm.KurtosisControl";
        public const string CHMCTRL_IPRangeSelectForm = "IPRangeSelectForm";
        public const string CHMCTRL_ChangeReferenceForm = "ChangeReferenceForm";
        public const string CHMCTRL_ChannelFillRangeDlg = "ChannelFillRangeDlg";
        public const string CHMCTRL_ChannelLimitProfileDlg = "ChannelLimitProfileDlg";
        public const string CHMCTRL_ChannelLimitRangeDlg = "ChannelLimitRangeDlg";
        public const string CHMCTRL_ChannelLocationEditDlg = "ChannelLocationEditDlg";
        public const string CHMCTRL_ChannelStatusDisplaySettingForm = "ChannelStatusDisplaySettingForm";
        public const string CHMCTRL_ChlTblLibDlg = "ChlTblLibDlg";
        public const string CHMCTRL_ChannelDoubleParam = "ChannelDoubleParam";
        public const string CHMCTRL_MDACurveFitForm = "MDACurveFitForm";
        public const string CHMCTRL_MDADrivingSetupForm = "MDADrivingSetupForm";
        public const string CHMCTRL_MDARovingSetupForm = "MDARovingSetupForm";
        public const string CHMCTRL_MDAShapeSaveForm = "MDAShapeSaveForm";
        public const string CHMCTRL_MDAStructureSelect = "MDAStructureSelect";
        public const string CHMCTRL_AddSummedLimitForm = "AddSummedLimitForm";
        public const string CHMCTRL_ImportLimitProfileForm = "ImportLimitProfileForm";
        public const string CHMCTRL_ReadTEDsDlg = "ReadTEDsDlg";

        public const string CHMCTRL_DwellTrackEntrySetupSelectFRFDlg = "DwellTrackEntrySetupSelectFRFDlg";
        public const string CHMCTRL_DwellEntrySetupDlg = "FixedDwellEntrySetupDlg";
        public const string CHMCTRL_StepSineEntrySetupDlg = "StepSineEntrySetupDlg";
        public const string CHMCTRL_SweepEntrySetupDlg = "SweepEntrySetupDlg";
        public const string CHMCTRL_SpiderShockAbortLimitPictureForm = "ShockAbortLimitPictureForm";
        public const string CHMCTRL_ScaleAmplitudeForm = "ScaleAmplitudeForm";
        public const string CHMCTRL_SamplingRateFormatDlg = "SamplingRateFormatDlg";
        public const string CHMCTRL_EditLimitDlg = "EditLimitDlg";
        public const string CHMCTRL_BindLimitForm = "ApplyAlarmLimitsForm";
        public const string CHMCTRL_AddLimitDlg = "AddLimitDlg";
        public const string CHMCTRL_Save2OneTxtFileDlg = "SaveToTxtCSVFileDlg";
        public const string CHMCTRL_SpiderTriggerCfgForm = "TriggerSetupForm";
        public const string CHMCTRL_SpiderControlPanel = "SpiderControlPanel";
        public const string CHMCTRL_EMAControlPanel = "EMAControlPanel";
        public const string CHMCTRL_LoopTimesDlg = "LoopTimesDlg";
        public const string CHMCTRL_TimingSettingDlg = "TimingSettingDlg";
        public const string CHMCTRL_TimeAtTemperatureDlg = "TimeAtTemperatureDlg";
        public const string CHMCTRL_TimeAtStepDlg = "TimeAtStepDlg";
        public const string CHMCTRL_TimeAtLevelDlg = "TimeAtLevelDlg";
        public const string CHMCTRL_ManualLevelCtrlInstruct = "ManualLevelCtrlInstruct";
        public const string CHMCTRL_TimeAtCompositeDlg = "TimeAtCompositeDlg";
        public const string CHMCTRL_DurationSetupDlg = "DurationSetupDlg";
        public const string CHMCTRL_DurationRecordActionForm = "DurationRecordActionForm";

        public const string CHMCTRL_CECCalibrationCorrentionForm = "CECCalibrationCorrentionForm";
        public const string CHMCTRL_CECCalibrationForm = "CECCalibrationForm";
        public const string CHMCTRL_CalibrationForm = "CalibrationForm";
        /// <summary>
        /// The field is named for a channel check but holds "CurrentAutomaticCalibrationForm".
        /// </summary>
        public const string CHMCTRL_CECChannelCheckForm = "CurrentAutomaticCalibrationForm";

        // module parameter names
        public static readonly string AlarmModule_EnableAlarm = "Enable Alarm";
        /// <summary>
        /// Module parameter captions with spaces. AlarmModule_CompareType equals PN_CompareType,
        /// and SLMModule_TimeWeighting equals PN_TimeWeighting.
        /// </summary>
        public static readonly string AlarmModule_AlarmType = "Alarm Type";
        public static readonly string AlarmModule_AlarmPeriod = "Alarm Period";
        public static readonly string AlarmModule_CompareType = "Compare Type";
        public static readonly string AlarmModule_CompareValue = "Compare Value";
        public static readonly string AlarmModule_LmaxLevel = "Lmax Level";
        public static readonly string AlarmModule_LeqLevel = "Leq Level";
        /// <summary>
        /// OffsetAndScalingModule_Offset holds the same "Offset" as Offset in the ODS block.
        /// </summary>
        public static readonly string OffsetAndScalingModule_Scaling = "Scaling";
        public static readonly string OffsetAndScalingModule_Offset = "Offset";
        public static readonly string HistogramModule_MinValue = "Min Value";
        public static readonly string HistogramModule_MaxValue = "Max Value";
        public static readonly string HistogramModule_BinNumber = "Bin Number";
        public static readonly string SLMModule_TimeWeighting = "Time Weighting";
        public static readonly string SLMModule_TimeInterval = "Time Interval";
        public static readonly string ChannelDisplay = "channeldisplay";
        public static readonly string ChannelStatusUnit = "channelstatusunit";
        /// <summary>
        /// Spaces on both sides, so "3" + of + "10" gives "3 of 10".
        /// </summary>
        public static readonly string of = " of ";

        // TDMS library error descriptions
        public static readonly string[] ddcErrorDescription =
        {
            "The library could not allocate memory.",
            "An invalid argument was passed to the library.",
            "An invalid data type was passed to the library.",
            "An unexpected error occurred in the library.",
            "The USI engine could not be loaded.",
            "An invalid file handle was passed to the library.",
            "An invalid channel group handle was passed to the library.",
            "An invalid channel handle was passed to the library.",
            "The file passed to the library does not exist.",
            "The file passed to the library is read only and cannot be modified.",
            "The storage could not be opened.",
            "The file passed to the library already exists and cannot be created.",
            "The property passed to the library does not exist.",
            "The property passed to the library does not have a value.",
            "The value of the property passed to the library is an array and not a scalar.",
            "The object type passed to the library does not exist.",
            "The current implementation does not support this operation.",
            "The file could not be saved.",
            "The request would exceed the maximum number of data values for a channel.",
            "An invalid channel name was passed to the library.",
            "The channel group already contains a channel with this name.",
            "The current implementation does not support this data type.",
            "The TDM Streaming plug-in must be installed for this operation.",
            "File access denied."
        };

        // tree node image indexes
        public const int cImgIndexNodeAnnotation = 77;
        /// <summary>
        /// As compile-time constants, these image positions can initialize other fields anywhere in
        /// the class, as LogImageIndex does with cImgIndexNodeAnalysisProfile. Callers compile the
        /// numbers in at build time.
        /// </summary>
        public const int cImgIndexNodeTimeGroup = 80;
        public const int cImgIndexNodeFrequencyGroup = 81;
        public const int cImgIndexNodeTimeSignal = 82;
        public const int cImgIndexNodeFrequencySignal = 83;
        public const int cImgIndexNode3DSignal = 86;
        public const int cImgIndexCreateProfile = 20;
        public const int cImgIndexNodeComputedGroup = 87;
        public const int cImgIndexNodeAnalysisProfile = 31;
        public const int cImgIndexNodeAnalysisProfileOpened = 57;

        public const string strFrameIndexWatcherName = "biFrameIndexWathcer";
        public const string PATriggerHighLevelName = "PA Trigger High Level";
        public const string PATriggerLowLevelName = "PA Trigger Low Level";
        public const string SkipDisplayWaiting = "SkipDisplayWaiting";
        /// <summary>
        /// TCS_BLOCKSIZE is 4,096, twice TCS_RUBY_BLOCKSIZE at 2,048; both are powers of two.
        /// </summary>
        public const int TCS_BLOCKSIZE = 4096;
        public const int TCS_RUBY_BLOCKSIZE = 2048;

        // UFF record fields
        public const string UFF_SA_R1 = "Header1";
        /// <summary>
        /// Names of UFF record fields. R1 to R5 are whole header lines, R6 has ten fields, and R7
        /// to R11 have six each, matching the row lengths of UFFFieldsOffset further down.
        /// </summary>
        public const string UFF_SA_R2 = "Header2";
        public const string UFF_SA_R3 = "Header3";
        public const string UFF_SA_R4 = "Header4";
        public const string UFF_SA_R5 = "Header5";
        public const string UFF_SA_R6F1 = "Function Type";
        public const string UFF_SA_R6F2 = "Function ID";
        public const string UFF_SA_R6F3 = "Version NO.";
        public const string UFF_SA_R6F4 = "Load Case";
        public const string UFF_SA_R6F5 = "Response Entity";
        public const string UFF_SA_R6F6 = "Response Node";
        public const string UFF_SA_R6F7 = "Response Direction";
        public const string UFF_SA_R6F8 = "Reference Entity";
        public const string UFF_SA_R6F9 = "Reference Node";
        public const string UFF_SA_R6F10 = "Reference Direction";
        /// <summary>
        /// UFF_DOF, ODS_IP_MA_DOF and DOFs all hold "DOFs".
        /// </summary>
        public const string UFF_DOF = "DOFs";
        public const string UFF_SA_R7F1 = "DFormat";
        public const string UFF_SA_R7F2 = "NumberOfDataPoints";
        public const string UFF_SA_R7F3 = "XEvenSpacing";
        public const string UFF_SA_R7F4 = "Xminimum";
        public const string UFF_SA_R7F5 = "XStep";
        public const string UFF_SA_R7F6 = "ZAxisValue";
        public const string UFF_SA_R8F1 = "XDataType";
        public const string UFF_SA_R8F2 = "Xlue";
        public const string UFF_SA_R8F3 = "Xfue";
        public const string UFF_SA_R8F4 = "Xtue";
        public const string UFF_SA_R8F5 = "XAxisLable";
        public const string UFF_SA_R8F6 = "XAxisUnit";
        public const string UFF_SA_R9F1 = "YNDataType";
        public const string UFF_SA_R9F2 = "YNlue";
        public const string UFF_SA_R9F3 = "YNfue";
        public const string UFF_SA_R9F4 = "YNtue";
        public const string UFF_SA_R9F5 = "YNAxisLable";
        public const string UFF_SA_R9F6 = "YNAxisUnit";
        public const string UFF_SA_R10F1 = "YDDataType";
        public const string UFF_SA_R10F2 = "YDlue";
        public const string UFF_SA_R10F3 = "YDfue";
        public const string UFF_SA_R10F4 = "YDtue";
        public const string UFF_SA_R10F5 = "YDAxisLable";
        public const string UFF_SA_R10F6 = "YDAxisUnit";
        public const string UFF_SA_R11F1 = "ZDataType";
        public const string UFF_SA_R11F2 = "Zlue";
        public const string UFF_SA_R11F3 = "Zfue";
        public const string UFF_SA_R11F4 = "Ztue";
        public const string UFF_SA_R11F5 = "ZAxisLable";
        public const string UFF_SA_R11F6 = "ZAxisUnit";
        /// <summary>
        /// Captions with spaces. The six modal-analysis ones, from Response entity to Reference
        /// direction, each have a CI_MAPN_ counterpart below.
        /// </summary>
        public const string ODS_IP_SignalName = "Signal Name";
        public const string ODS_IP_NVH = "NVH type";
        public const string ODS_IP_UnitX = "Unit of X";
        public const string ODS_IP_UnitY = "Unit of Y";
        public const string ODS_IP_MA_ResponseEntity = "Response entity";
        public const string ODS_IP_MA_ResponseID = "Response ID";
        public const string ODS_IP_MA_ResponseDirection = "Response direction";
        public const string ODS_IP_MA_ReferenceEntity = "Reference entity";
        public const string ODS_IP_MA_ReferenceID = "Reference ID";
        public const string ODS_IP_MA_ReferenceDirection = "Reference direction";
        public const string ODS_IP_MA_DOF = "DOFs";
        /// <summary>
        /// A leading underscore and the shared "_CI_ModalAnalysis_" stem set these six keys apart;
        /// StartsWith on that stem selects exactly these six in the class.
        /// </summary>
        public const string CI_MAPN_ResponseEntity = "_CI_ModalAnalysis_ResponseEntity";
        public const string CI_MAPN_ResponseID = "_CI_ModalAnalysis_ResponseID";
        public const string CI_MAPN_ResponseDirection = "_CI_ModalAnalysis_ResponseDirection";
        public const string CI_MAPN_ReferenceEntity = "_CI_ModalAnalysis_ReferenceEntity";
        public const string CI_MAPN_ReferenceID = "_CI_ModalAnalysis_ReferenceID";
        public const string CI_MAPN_ReferenceDirection = "_CI_ModalAnalysis_ReferenceDirection";
        /// <summary>
        /// Twelve rows. Rows 0 to 5 are new int[1], each holding a single zero. Rows 6 to 11 list
        /// rising column offsets, ten for row 6 and six for each of rows 7 to 11, lining up with
        /// the R6 to R11 field names above. Read as start columns, consecutive entries give field
        /// widths: row 7 (0, 10, 20, 30, 43, 56) gives widths 10, 10, 10, 13 and 13, with the last
        /// field running on from column 56.
        /// </summary>
        public static readonly int[][] UFFFieldsOffset =
        {
            new int[1],
            new int[1],
            new int[1],
            new int[1],
            new int[1],
            new int[1],
            new int[] { 0, 5, 15, 20, 30, 41, 51, 55, 66, 76 },
            new int[] { 0, 10, 20, 30, 43, 56 },
            new int[] { 0, 10, 15, 20, 25, 46 },
            new int[] { 0, 10, 15, 20, 25, 46 },
            new int[] { 0, 10, 15, 20, 25, 46 },
            new int[] { 0, 10, 15, 20, 25, 46 }
        };

        // parameter names
        public const string PN_BlockSize = "Block Size";
        /// <summary>
        /// The values use two styles: spaced captions such as "Block Size", and a run of
        /// PN_-prefixed tokens from PN_LeftFrequency on. A few values differ from their field
        /// names; PN_RunMode is "Acquisition Mode" and PN_OrderOfInterest is "Order Value".
        /// </summary>
        public const string PN_AverageMode = "Average Mode";
        public const string PN_AverageNumber = "Average Number";
        public const string PN_AverageStrategy = "Average Strategy";
        public const string PN_WindowType = "Window Type";
        public const string PN_Window = "Window";
        public const string PN_WeightingType = "Weighting Type";
        public const string PN_TriggerOnOff = "TriggerOnOff";
        public const string PN_TriggerPreview = "TriggerPreview";
        public const string PN_TriggerSetup = "TriggerSetup";
        public const string PN_OverlapRatio = "OverlapRatio";
        public const string PN_AnalysisFreq = "AnalysisFreq";
        public const string PN_RovingMode = "RovingMode";
        public const string PN_MDAAutoIncrement = "MDAAutoIncrement";
        public const string PN_NumberOfDelay = "NumberOfDelay";
        public const string PN_NumberOfCylic = "NumberOfCyclic";
        public const string PN_SineOscSweepTHD = "SineOscSweepTHD";
        /// <summary>
        /// The _TC variants append to the base texts in two ways: "Ti Sampling Rate TC" with a
        /// space and "TiAverageNumber_TC" with an underscore.
        /// </summary>
        public const string PN_TiSamplingRate = "Ti Sampling Rate";
        public const string PN_TiSamplingRate_TC = "Ti Sampling Rate TC";
        public const string PN_TiAverageNumber = "TiAverageNumber";
        public const string PN_TiAverageNumber_TC = "TiAverageNumber_TC";
        public const string PN_DecimationStage = "Decimation Stage";
        public const string PN_OctaveType = "Octave Type";
        public const string PN_LowFrequency = "Low Frequency";
        public const string PN_HighFrequency = "High Frequency";
        public const string PN_ReferenceFrequency = "Reference Frequency";
        public const string PN_DampingRatio = "Damping Ratio";
        public const string PN_TachoSetup = "TachoSetup";
        public const string PN_PulsePerRev = "Pulse per Revolution";
        public const string PN_EdgeType = "Pulse Edge Type";
        public const string PN_PulseEdgeVal = "Pulse Edge value";
        public const string PN_HoldOffTime = "Hold off Time";
        public const string PN_LowRPM = "Low RPM";
        /// <summary>
        /// The 2 variants append a bare digit, as in "Low RPM2", "Max Order2" and "CFS Stage2".
        /// </summary>
        public const string PN_LowRPM2 = "Low RPM2";
        public const string PN_HighRPM = "High RPM";
        public const string PN_HighRPM2 = "High RPM2";
        public const string PN_RunMode = "Acquisition Mode";
        public const string PN_DeltaRPM = "Delta RPM";
        public const string PN_DeltaRPM2 = "Delta RPM2";
        public const string PN_PulseDetectRes = "Pulse Detect Resolution";
        public const string PN_OrderOfInterest = "Order Value";
        public const string PN_CalcBandRMS = "RMS Calculate Type";
        public const string PN_OTStartFreq = "Start Frequency";
        public const string PN_OTStopFreq = "Stop Frequency";
        public const string PN_OTTachoChannel = "Tachometer Channel";
        public const string PN_MaxOrder = "Max Order";
        public const string PN_MaxOrder2 = "Max Order2";
        public const string PN_DeltaOrder = "Delta Order";
        public const string PN_DeltaOrder2 = "Delta Order2";
        public const string PN_CFSStage = "CFS Stage";
        public const string PN_CFSStage2 = "CFS Stage2";
        public const string PN_SGCalibration = "Strain Gage Calibration";
        public const string PN_SGOffsetNulling = "Offset Nulling";
        public const string PN_GearRate = "Gear Rate";
        public const string PN_IsReference = "Is Reference";
        public const string PN_TachoID = "Tacho ID";
        public const string PN_IndirectGearRate = "Indirect Gear Rate";
        public const string PN_FilterType = "Filter Type";
        public const string PN_PlaneNumber = "Plane Number";
        public const string PN_MoveMent = "Movement";
        public const string PN_VibrationDisplayType = "Vibration Display Type";
        public const string PN_CircleDisplay = "Circle Display";
        /// <summary>
        /// PN_SLMFreqWeighting differs from PN_FreqWeighting by the "SLM " prefix, and
        /// PN_FreqWeighting equals SLMModule_FrequencyWeighting.
        /// </summary>
        public const string PN_FreqWeighting = "Frequency Weighting";
        public const string PN_OctaveResolutionType = "Octave Resolution";
        public const string PN_TimeWeighting = "Time Weighting";
        public const string PN_TimeTraceFreq = "Time Trace Frequency";
        public const string PN_TraceUpdateTime = "Trace Update Times";
        public const string PN_AverageType = "Average Type";
        public const string PN_SLMFreqWeighting = "SLM Frequency Weighting";
        public const string PN_SLMTimeTraceDeltaT = "SLM Trace Update Times";
        public const string PN_SLMTraceType = "Time Trace Type";
        public const string PN_SLMUpdateDeltaT = "SLM Refresh DeltaT";
        public const string PN_SLMResultHistory = "SLM Result History";
        public const string PN_SLMAnalysisPeriod = "Analysis Period";
        public const string PN_TimeHold = "Time Hold";
        public const string PN_TriggerFlag = "Trigger Flag";
        public const string PN_TriggerMode = "Trigger Mode";
        public const string PN_TriggerTimeDelay = "Trigger Time Delay";
        public const string PN_CompareType = "Compare Type";
        public const string PN_CompareLowValue = "Compare Low Value";
        public const string PN_CompareHighValue = "Compare High Value";
        public const string PN_SLMTimetoStop = "Time to Stop";
        public const string PN_SLMHoldMode = "Hold Mode";
        public const string PN_LeftFrequency = "PN_LeftFrequency";
        public const string PN_RightFrequency = "PN_RightFrequency";
        public const string PN_StartFrequency = "PN_StartFrequency";
        public const string PN_SweepType = "PN_SweepType";
        public const string PN_SweepTime = "PN_SweepTime";
        public const string PN_SweepSpeedUnit = "PN_SweepSpeedUnit";
        public const string PN_SweepSpeed = "PN_SweepSpeed";
        public const string PN_SweepDirection = "PN_SweepDirection";
        public const string PN_SweepCount = "PN_SweepCount";
        public const string PN_InitialDrive = "PN_InitialDrive";
        public const string PN_DriveMode = "PN_DriveMode";
        public const string PN_DriveLimit = "PN_DriveLimit";
        public const string PN_SineOscBlockSize = "PN_SineOscBlockSize";
        public const string PN_MeasurementStrategy = "PN_MeasurementStrategy";
        public const string PN_BandWidth = "PN_BandWidth";
        public const string PN_BandWidthHz = "PN_BandWidthHz";
        public const string PN_DOF = "PN_DOF";
        public const string PN_Lines = "PN_Lines";
        public const string PN_Average = "PN_Average";
        public const string PN_SamplingRate = "PN_SamplingRate";
        public const string PN_DrivePeakOption = "PN_DrivePeakOption";
        public const string PN_FrequencyOption = "PN_FrequencyOption";
        public const string PN_StepSineDeltaF = "PN_StepSineDeltaF";
        public const string PN_StepSineDurationUnit = "PN_StepSineDurationUnit";
        public const string PN_StepSineDurationCycles = "PN_StepSineDurationCycles";
        public const string PN_StepSineDurationSeconds = "PN_StepSineDurationSeconds";
        public const string PN_SineOscBetweenFreqMethod = "PN_SineOscBetweenFreqMethod";
        public const string PN_ExcitationPeak = "PN_ExcitationPeak";
        public const string PN_SineDwellTime = "PN_SineDwellTime";
        public const string PN_ReversePolarity = "PN_ReversePolarity";
        public const string PN_CalibrateSensitivity = "PN_CalibrateSensitivity";
        public const string PN_RefFrequency = "PN_RefFrequency";
        public const string PN_RefLevel = "PN_RefLevel";
        public const string PN_CalibrateFreqResp = "PN_CalibrateFreqResp";
        public const string PN_FreqRespMethod = "PN_FreqRespMethod";
        public const string PN_FreqRespProfile = "PN_FreqRespProfile";
        public const string PN_FreqRespSetup = "PN_FreqRespSetup";
        public const string PN_StepSineDwellTime = "PN_StepSineDwellTime";
        public const string PN_CalibrateAmplLinear = "PN_CalibrateAmplLinear";
        public const string PN_AmplLinearSetup = "PN_AmplLinearSetup";
        public const string PN_TCS_Tolerance = "PN_TCS_Tolerance";
        public const string PN_TCS_MeasureUncertainty = "PN_TCS_MeasureUncertainty";
        public const string PN_TCSTest_DwellTimeOption = "PN_TCSTest_DwellTimeOption";
        public const string PN_TCSTest_StartPoint = "PN_TCSTest_StartPoint";
        /// <summary>
        /// Short value texts that go with PN_TCSTest_StartPoint, written as plain words rather than
        /// PN_ tokens.
        /// </summary>
        public const string TCSTest_StartPoint_FirstPoint = "First";
        public const string TCSTest_StartPoint_LastPoint = "Last";
        public const string PN_TCSTest_DwellDirectionOption = "PN_TCSTest_DwellDirectionOption";
        public const string PN_ZAxisAverageType = "Z Axis Average Type";
        public const string PN_ZAxisAverageNumber = "Z Axis Average Number";
        public const string PN_ZAxisDeltaTime = "Z Axis Delta Time";
        public const string PN_ZAxisTimeRange = "Z Axis Time Range";

        /// <summary>
        /// Twenty-six names built from the consts above. Because those are const, this initializer
        /// does not depend on field order. The field is neither readonly nor const, so any code can
        /// replace the whole array as well as its elements, and every reader sees the change.
        /// </summary>
        public static string[] preDefineParametersName = new string[]
        {
            PN_AnalysisFreq, PN_BlockSize, PN_Window, PN_OverlapRatio,
            PN_AverageMode, PN_AverageNumber, PN_TriggerOnOff, PN_TriggerPreview,
            PN_TriggerSetup, PN_TachoSetup, PN_OctaveType, PN_LowFrequency,
            PN_HighFrequency, PN_ReferenceFrequency, PN_DampingRatio, PN_RovingMode,
            PN_MDAAutoIncrement, PN_SGCalibration, PN_SGOffsetNulling, PN_NumberOfDelay,
            PN_NumberOfCylic, PN_TiSamplingRate, PN_TiAverageNumber, PN_TiSamplingRate_TC,
            PN_TiAverageNumber_TC, PN_FilterType
        };
        /// <summary>
        /// Fifteen names. PN_AnalysisFreq, PN_BlockSize, PN_Window, PN_OverlapRatio, the two
        /// strain-gage names and the four Ti names also occur in preDefineParametersName.
        /// </summary>
        public static string[] preOTDefineParametersName = new string[]
        {
            PN_AnalysisFreq, PN_BlockSize, PN_Window, PN_OverlapRatio,
            PN_LowRPM, PN_HighRPM, PN_DeltaRPM, PN_MaxOrder, PN_DeltaOrder,
            PN_SGCalibration, PN_SGOffsetNulling, PN_TiSamplingRate, PN_TiAverageNumber,
            PN_TiSamplingRate_TC, PN_TiAverageNumber_TC
        };
        /// <summary>
        /// Nine names. PN_AverageMode and PN_AverageNumber are shared with preDefineParametersName;
        /// the rest are RPM, plane and display parameters.
        /// </summary>
        public static string[] preRBDefineParametersName = new string[]
        {
            PN_LowRPM, PN_HighRPM, PN_DeltaRPM, PN_PlaneNumber, PN_AverageMode,
            PN_AverageNumber, PN_MoveMent, PN_VibrationDisplayType, PN_CircleDisplay
        };

        public const double DECMINFACTOR = 3.32192809488736;
        /// <summary>
        /// Upper-case field names with PascalCase values. NAME holds the same "Name" as Name and
        /// COL_NAME, and INDEXT holds "ToneIndex".
        /// </summary>
        public const string CHECKED = "Checked";
        public const string SWEEPTYPE = "SweepType";
        public const string TOTALTIME = "TotalTime";
        public const string SWEEPCOUNT = "SweepCount";
        public const string SWEEPRATE = "SweepRate";
        public const string ISFIXEDTIME = "IsFixedTime";
        public const string HARMONICVALUE = "HarmonicValue";
        public const string INDEXT = "ToneIndex";
        public const string NAME = "Name";
        public const string LOWFREQ = "LowFreq";
        public const string HIGHFREQ = "HighFreq";
        public const string STARTFREQ = "StartFreq";
        public const string INITDIRECTION = "InitDirection";
        public const string TONECOLOR = "ToneColor";
        public const string TOTALCYCLE = "TotalCycle";
        public const string FILTER = "Filter";
        public const string BANDWIDTHPERCENT = "BandWidthPercent";
        public const string BANDWIDTHHZ = "BandWidthHz";

        // single instance identifiers
        public static readonly string SPIDER_SINGLETON_GUID = "AE9F3C36-FA00-4178-AF8C-1E4FB3EAFF0B";
        public static readonly string COCO_SINGLETON_GUID = "69103F2-9367-4977-888A-E55E6A5ACA43";
        public static readonly string PA_SINGLETON_GUID = "95714A6A-E190-4f61-8506-EA90C6BF426C";
        public static readonly string WFE_SINGLETON_GUID = "89514A6A-E190-5fGH4-8506-EA8EDCSZ426C";
        public static readonly string EDM_SINGLETON_GUID = "910055A6-41CF-4E86-BF3C-CB541F003619";
        public static readonly string EDM_VibrationVisualization_GUID = "311A66FB-73B0-45A5-B7B2-3D0B4EAFBE96";
        public static readonly string EDM_SignalViewer_GUID = "18111AC5-D7A0-4BCC-8DC5-343855458CB4";
        /// <summary>
        /// A command-line token compared as text. The hyphen is part of it, so an argument
        /// "restart" without the hyphen does not pass an ordinal equality test.
        /// </summary>
        public static readonly string RESTART_ARGUMENT = "-restart";
        /// <summary>
        /// Built by concatenation from SPIDER_SINGLETON_GUID, which is initialized above it. Static
        /// readonly initializers run in textual order, so if this field moved above that one it
        /// would read null, and the result would be only "_IPC_SERVER_START_SUCCESS".
        /// </summary>
        public static readonly string IPC_SERVER_START_SUCCESS = SPIDER_SINGLETON_GUID + "_IPC_SERVER_START_SUCCESS";
        /// <summary>
        /// Shares the GUID stem with the success name and differs only in its ending, so EndsWith
        /// tells the two apart.
        /// </summary>
        public static readonly string IPC_SERVER_START_FAILED = SPIDER_SINGLETON_GUID + "_IPC_SERVER_START_FAILED";

        public const string FileHeaderInfo_Channel = "ChannelSettings";
        /// <summary>
        /// The parenthesized, comma-joined text form of SpiderChannelLocationIdLimit below, with
        /// the same ten ids in the same order. "(" + string.Join(",", SpiderChannelLocationIdLimit)
        /// + ")" reproduces it, so a change to one has to be made to the other.
        /// </summary>
        public const string SpiderChannelLocationIdLimitStr = "(t,f,drive,drive1,drive2,ddrive1,ddrive2,stream,tacho1,tacho2)";
        /// <summary>
        /// Ten ids. "drive" is a prefix of "drive1" and "drive2", and "tacho1" and "tacho2" differ
        /// only in the digit, so a membership test needs exact comparison such as Array.IndexOf
        /// rather than StartsWith.
        /// </summary>
        public static readonly string[] SpiderChannelLocationIdLimit =
        {
            "t", "f", "drive", "drive1", "drive2", "ddrive1", "ddrive2", "stream", "tacho1", "tacho2"
        };
        /// <summary>
        /// ChannelTypeDispRef "Disp. Ref" includes its period and space, and both are part of the
        /// matched text.
        /// </summary>
        public const string ChannelTypeControlNull = "Control NULL";
        public const string ChannelTypeDispRef = "Disp. Ref";

        // external references
        public static readonly string ExternalReferences_TestProfile = "Test Profile";
        /// <summary>
        /// ExternalReferences_ChannelStatus "Channel Status" differs from the ChannelStatus key
        /// only by the space, so the two are distinct texts. ExternalReferences_TestProfile holds
        /// the same "Test Profile" as CHMKEY_Profile.
        /// </summary>
        public static readonly string ExternalReferences_ChannelStatus = "Channel Status";
        public static readonly string ExternalReferences_ChannelTable = "Channel Table";
        public static readonly string ExternalReferences_MeasurementStatus = "Measurement Status";
        public static readonly string ExternalReference_CustomCursorValues = "Custom Cursor Values";
        public static readonly string ExternalReference_CustomizeRangesValues = "Custom Range Values";
        public static readonly string ExternalReference_MeasurementEntries = "Measurement Entries";
        public static readonly string ExternalReferences_ShakerInfo = "Shaker Info";
        public static readonly string ExternalReferences_RunLog = "Run Log";
        public static readonly string ExternalReferences_ChannelCalibration = "Channel Calibration";
        public static readonly string ExternalReferences_ResonanceFrequency = "Resonance Frequency";
        public static readonly string ExternalReferences_TestSchedule = "Test Schedule";

        public static readonly string ScanRate = "ScanRate";
        public static readonly string AverageDuration = "AverageDuration";
        public static readonly string ScanivalveSensorUnits = "ScanivalveSensorUnits";
        public static readonly string AnybusEnabled = "AnybusEnabled";
        public static readonly string AnybusProtocal = "AnybusProtocal";
        public static readonly string AnybusData = "AnybusData";

        // run folder tables
        public const string TBL_RUNFOLDERS = "RunFolders";
        /// <summary>
        /// COL_NAME and COL_FILESIZE hold the same texts as Name and FileSize above, and
        /// COL_RUNFOLDERNAME shares the "RunFolder" stem with COL_RUNFOLDERPATH.
        /// </summary>
        public const string TBL_RECORDFILES = "RecordFiles";
        public const string COL_ID = "ID";
        public const string COL_NAME = "Name";
        public const string COL_RUNFOLDERPATH = "RunFolderPath";
        public const string COL_FILECOUNT = "FileCount";
        public const string COL_FILESIZE = "FileSize";
        public const string COL_FILEPATH = "FilePath";
        public const string COL_CREATEDATE = "CreateDate";
        public const string COL_RUNFOLDERNAME = "RunFolderName";

        public const string Custom = "Custom";
        /// <summary>
        /// CustomDot is Custom plus a dot, and ViewsDot is Views plus a dot. A test such as
        /// key.StartsWith(CustomDot) accepts "Custom.Level" but not "CustomLevel". Each pair is
        /// written as separate literals and has to change together.
        /// </summary>
        public const string CustomDot = "Custom.";
        public const string Views = "Views";
        public const string ViewsDot = "Views.";
        public const string Power = "Power";
        public const string Impedance = "Impedance";
        public const string ProtectedLength = "ProtectedLength";
        public const string Cycles = "Cycles";
        public const string Spectrum = "Spectrum";
        public const string Block = "Block";
        public const string Unavailable = "Unavailable";
    }
}
