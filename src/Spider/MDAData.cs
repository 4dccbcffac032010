/*
 * Holds the serializable state objects of the multi-peak MDA workflow: band selection with its
 * signal sources, stability results, per-device acquisition status with one status entry per
 * point, animation DOF lists, ODS display data, scaling data and shape correlation. Each type with
 * a Guid field gets a fresh Guid string in its constructor. List fields filled by a constructor or
 * initializer start empty rather than null. The types mostly just hold state. The only logic is
 * the lazy derivation of the current run record from a semicolon-separated recording path, and the
 * Reset methods that empty cached results in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    /// <summary>
    /// Multi-peak MDA频段选择参数
    /// </summary>
    [Serializable]
    public class MDASelectBand
    {
        /// <summary>
        /// Set to a new Guid string by the constructor. The public setter can overwrite it, so
        /// uniqueness holds only for values the constructor produced.
        /// </summary>
        private string guid;
        /// <summary>
        /// The band limits start at 0.0, and the setters do not check that BandStart is below
        /// BandEnd.
        /// </summary>
        private double bandStart = 0.0;
        private double bandEnd = 0.0;
        private bool isSelectedFunc = false;
        private bool isAutoSelectedPole = false;
        private bool isSum = false;
        private bool isMIF = false;
        private int modalType;

        /// <summary>
        /// Both name lists start empty and non-null for a new instance, but the setters accept any
        /// list, null included. The getters hand out the stored list itself, so callers edit it in
        /// place.
        /// </summary>
        private List<string> recordingPaths = new List<string>();
        private List<string> signalNames = new List<string>();
        private MDASignalConfig signalConfig = new MDASignalConfig();
        private int selectIndex;
        /// <summary>
        /// Left at the int default by the declaration; the constructor raises it to 30.
        /// </summary>
        private int maxModes;
        /// <summary>
        /// Gives each new band its own Guid and a mode limit of 30. Every other field keeps its
        /// declared default.
        /// </summary>
        public MDASelectBand()
        {
            this.guid = System.Guid.NewGuid().ToString();
            this.maxModes = 30;
        }
        /// <summary>
        /// Gets or sets Item Guid
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        /// <summary>
        /// Gets or sets Band Start
        /// </summary>
        public double BandStart
        {
            get { return bandStart; }
            set { bandStart = value; }
        }
        /// <summary>
        /// Gets or sets Band End
        /// </summary>
        public double BandEnd
        {
            get { return bandEnd; }
            set { bandEnd = value; }
        }
        /// <summary>
        /// Gets or sets if it is Selected directly from Function
        /// </summary>
        public bool IsSelectedFunc
        {
            get { return isSelectedFunc; }
            set { isSelectedFunc = value; }
        }
        /// <summary>
        /// Gets or sets if it is Selected by Auto-Pole
        /// </summary>
        public bool IsAutoSelectedPole
        {
            get { return isAutoSelectedPole; }
            set { isAutoSelectedPole = value; }
        }
        /// <summary>
        /// Gets or sets IsSum
        /// </summary>
        public bool IsSum
        {
            get { return isSum; }
            set { isSum = value; }
        }
        /// <summary>
        /// Gets or sets IsMIF
        /// </summary>
        public bool IsMIF
        {
            get { return isMIF; }
            set { isMIF = value; }
        }
        /// <summary>
        /// Gets or sets Mode Type {0=UnKnown, 1=Multi, 2=Single}
        /// </summary>
        public int ModalType
        {
            get { return modalType; }
            set { modalType = value; }
        }
        public List<string> RecordingPaths
        {
            get { return recordingPaths; }
            set { recordingPaths = value; }
        }
        public List<string> SignalNames
        {
            get { return signalNames; }
            set { signalNames = value; }
        }
        public MDASignalConfig SignalConfig
        {
            get { return signalConfig; }
            set { signalConfig = value; }
        }
        public int SelectIndex
        {
            get { return selectIndex; }
            set { selectIndex = value; }
        }
        public int MaxModes
        {
            get { return maxModes; }
            set { maxModes = value; }
        }
        /// <summary>
        /// 在计算后缓存下来的数据。
        /// </summary>
        public MDASelectBandCalculatedData CalculatedData { get; set; }
    }

    /// <summary>
    /// Multi-peak MDA稳定性参数
    /// </summary>
    [Serializable]
    public class MDAStability
    {
        private string guid;
        private double bandStart = 0.0;
        private double bandEnd = 0.0;
        private List<string> poles = new List<string>();
        /// <summary>
        /// Unlike the string lists around them, the MIF matrix, the frequency axis and the no-poles
        /// list have no initializer and stay null until assigned.
        /// </summary>
        private double[,] mif;
        private List<double> freqAxis;
        private List<double> noPoles;
        private List<string> newPolesPts = new List<string>();
        private List<string> stableFreqPts = new List<string>();
        private List<string> stablePolePts = new List<string>();
        private MDASignalConfig signalConfig = new MDASignalConfig();
        private int mifType;
        private int d;
        private int r;
        /// <summary>
        /// Starts as an empty dictionary whose string keys compare with the default ordinal string
        /// equality.
        /// </summary>
        private Dictionary<string, int> dirStabCursorInfo = new Dictionary<string, int>();
        public MDAStability()
        {
            // Only the Guid is set here; every other field keeps its declared default.
            this.guid = System.Guid.NewGuid().ToString();
        }
        /// <summary>
        /// Gets or sets Item Guid
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        /// <summary>
        /// Gets or sets Band Start
        /// </summary>
        public double BandStart
        {
            get { return bandStart; }
            set { bandStart = value; }
        }
        /// <summary>
        /// Gets or sets Band End
        /// </summary>
        public double BandEnd
        {
            get { return bandEnd; }
            set { bandEnd = value; }
        }

        /// <summary>
        /// Both estimation settings start at -1 rather than 0, so an untouched instance can be told
        /// apart from one explicitly set to 0.
        /// </summary>
        public int ModeEstType { get; set; } = -1;
        public int estMethod { get; set; } = -1;
        /// <summary>
        /// Gets or sets Poles
        /// </summary>
        public List<string> Poles
        {
            get { return poles; }
            set { poles = value; }
        }
        /// <summary>
        /// Gets or sets MIF
        /// </summary>
        public double[,] Mif
        {
            get { return mif; }
            set { mif = value; }
        }
        /// <summary>
        /// 是否显示MIF的LOG时机，用于缓存
        /// </summary>
        public bool IsLogDisplayMif { get; set; }
        /// <summary>
        /// Gets or sets FreqAxis
        /// </summary>
        public List<double> FreqAxis
        {
            get { return freqAxis; }
            set { freqAxis = value; }
        }
        /// <summary>
        /// Gets or sets NoPoles
        /// </summary>
        public List<double> NoPoles
        {
            get { return noPoles; }
            set { noPoles = value; }
        }
        public List<string> NewPolesPts
        {
            get { return newPolesPts; }
            set { newPolesPts = value; }
        }
        public List<string> StableFreqPts
        {
            get { return stableFreqPts; }
            set { stableFreqPts = value; }
        }
        public List<string> StablePolePts
        {
            get { return stablePolePts; }
            set { stablePolePts = value; }
        }
        public MDASignalConfig SignalConfig
        {
            get { return signalConfig; }
            set { signalConfig = value; }
        }
        public int MifType
        {
            get { return mifType; }
            set { mifType = value; }
        }
        public int D
        {
            get { return d; }
            set { d = value; }
        }
        public int R
        {
            get { return r; }
            set { r = value; }
        }
        public Dictionary<string, int> DirStabCursorInfo
        {
            get { return dirStabCursorInfo; }
            set { dirStabCursorInfo = value; }
        }
        /// <summary>
        /// Typed as object, so any value can be stored and readers must cast back to whatever type
        /// was put in.
        /// </summary>
        public object PoleSources { get; set; }
        public object Mpfs { get; set; }
    }
    /// <summary>
    /// Multi-peak MDA Acquisition状态
    /// </summary>
    [Serializable]
    public class MDAAcqStatusCollection
    {
        private string guid;
        private string groupGuid;
        private bool isChanged;
        private bool isSelected;
        private bool isTimeStamp;

        private string deviceType;
        private string deviceName;
        private string deviceSN;
        /// <summary>
        /// Starts at 0 and is not checked against the number of status entries.
        /// </summary>
        private int currentEntryIndex = 0;

        /// <summary>
        /// 该设备的通道类型信息。
        /// </summary>
        private string modelInfo;
        /// <summary>
        /// 通道名字（含屏蔽掉的通道）
        /// </summary>
        private string channelInfo;
        /// <summary>
        /// For Sine, Rand, Dwell, Sweep Dwell Sine
        /// 目前只支持记录Dwell中的EarlyProtect，可用于指导通道是否为虚拟通道。
        /// </summary>
        private int entryType;
        private string others;
        private string pointNames;
        private List<MDAAcqStatus> statusLst;
        /// <summary>
        /// Creates a fresh Guid and an empty status list, and sets the changed flag, so a new
        /// collection starts with IsChanged true.
        /// </summary>
        public MDAAcqStatusCollection()
        {
            this.Guid = System.Guid.NewGuid().ToString();
            this.StatusLst = new List<MDAAcqStatus>();
            this.isChanged = true;
        }

        public string Guid
        {
            get => guid;
            set => guid = value;
        }
        public bool IsChanged
        {
            get => isChanged;
            set => isChanged = value;
        }
        public int CurrentEntryIndex
        {
            get => currentEntryIndex;
            set => currentEntryIndex = value;
        }
        /// <summary>
        /// 该装置通道的类型信息：IEPE, TEDS等等。
        /// </summary>
        public string ModelInfo
        {
            get => modelInfo;
            set => modelInfo = value;
        }
        /// <summary>
        /// 显示这个装置的情况下所有（含禁用）通道的情况。Used to Export by Main Step.
        /// </summary>
        public string ChannelInfo
        {
            get => channelInfo;
            set => channelInfo = value;
        }
        /// <summary>
        /// For Sine, Rand, Dwell, Sweep Dwell Sine
        /// </summary>
        public int EntryType
        {
            get => entryType;
            set => entryType = value;
        }
        public string Others
        {
            get => others;
            set => others = value;
        }
        public List<MDAAcqStatus> StatusLst
        {
            get => statusLst;
            set => statusLst = value;
        }
        /// <summary>
        /// Single mode displays the channel type of this device
        /// </summary>
        public string DeviceType
        {
            get => deviceType;
            set => deviceType = value;
        }
        /// <summary>
        /// Single mode displays this device name
        /// </summary>
        public string DeviceName
        {
            get => deviceName;
            set => deviceName = value;
        }
        /// <summary>
        /// Device SN
        /// </summary>
        public string DeviceSN
        {
            get => deviceSN;
            set => deviceSN = value;
        }
        public bool IsSelected
        {
            get => isSelected;
            set => isSelected = value;
        }
        /// <summary>
        /// 是否为TS
        /// </summary>
        public bool IsTimeStamp
        {
            get => isTimeStamp;
            set => isTimeStamp = value;
        }
        /// <summary>
        /// Point Names
        /// </summary>
        public string PointNames
        {
            get => pointNames;
            set => pointNames = value;
        }
        public int MeasurementType { get; set; }
        /// <summary>
        /// 此通道可输入的最大采样率。一般用于剔除非动态测试模式下的设备。
        /// </summary>
        public double MaxSamplingRate { get; set; }
        public string QuantityNames { get; set; }
    }
    /// <summary>
    /// Multi-peak MDA Acquisition状态
    /// </summary>
    [Serializable]
    public class MDAAcqStatus
    {
        private int index;
        private string point;
        private string direction;
        private string dOFs;
        /// <summary>
        /// Waiting = 0,
        /// Complete = 1,
        /// Overload = 2
        /// </summary>
        private int status;
        private string filePath;
        private string note;
        private string recordingPath;
        private string currentRunRecord;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public string Point
        {
            get { return point; }
            set { point = value; }
        }
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }
        public string DOFs
        {
            get { return dOFs; }
            set { dOFs = value; }
        }
        /// <summary>
        /// Waiting = 0,
        /// Complete = 1,
        /// Overload = 2
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        public string Note
        {
            get { return note; }
            set { note = value; }
        }
        public string RecordingPath
        {
            get => recordingPath;
            set => recordingPath = value;
        }
        /// <summary>
        /// Lazily derived. When no record has been set and RecordingPath is non-null, the getter
        /// caches the last semicolon-separated segment. For "r1;r2;r3" the split gives r1, r2, r3;
        /// reversed it is r3, r2, r1, so r3 is cached. An empty RecordingPath yields one empty
        /// segment, so an empty string is cached. Once a value is cached, later RecordingPath
        /// changes are not seen until the setter assigns null.
        /// </summary>
        public string CurrentRunRecord
        {
            get
            {
                if (currentRunRecord == null && recordingPath != null)
                {
                    var lst = recordingPath.Split(';').Reverse().ToList();
                    if (lst.Count > 0)
                    {
                        currentRunRecord = lst[0];
                    }
                }
                return currentRunRecord;
            }
            set
            {
                // Assigning null clears the cache, so the next read derives the record again from
                // RecordingPath.
                if (currentRunRecord != value)
                    currentRunRecord = value;
            }
        }
        /// <summary>
        /// The cursor start and end are independent doubles; nothing here keeps them in order.
        /// </summary>
        public double CursorRangeStart { get; set; }
        public double CursorRangeEnd { get; set; }
        public string RefSignalSource { get; set; }
        public string DeviceSN { get; set; }
        public TriggerSourceSetupEventArgs TriggerSetupForPAmode { get; set; }
    }
    /// <summary>
    /// Multi-peak MDA Time Animation参数
    /// </summary>
    [Serializable]
    public class MDATimeAnimationConfig
    {
        private string guid;
        private List<MDASignalDOFs> dofsTimeList;
        private List<MDASignalDOFs> dofsFRFList;
        private List<MDASignalDOFs> dofsBlockList;
        /// <summary>
        /// Creates a fresh Guid and three empty DOF lists, so all three list properties are
        /// non-null for a new instance.
        /// </summary>
        public MDATimeAnimationConfig()
        {
            this.guid = System.Guid.NewGuid().ToString();
            this.dofsTimeList = new List<MDASignalDOFs>();
            this.dofsFRFList = new List<MDASignalDOFs>();
            this.dofsBlockList = new List<MDASignalDOFs>();
        }
        /// <summary>
        /// Gets or sets Item Guid
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        /// <summary>
        /// Gets or sets BlockDOFsConfig
        /// </summary>
        public List<MDASignalDOFs> BlockDOFsList
        {
            get { return dofsBlockList; }
            set { dofsBlockList = value; }
        }
        /// <summary>
        /// Gets or sets TimeDOFsConfig
        /// </summary>
        public List<MDASignalDOFs> TimeDOFsList
        {
            get { return dofsTimeList; }
            set { dofsTimeList = value; }
        }
        /// <summary>
        /// Gets or sets FRFDOFsConfig
        /// </summary>
        public List<MDASignalDOFs> FRFDOFsList
        {
            get { return dofsFRFList; }
            set { dofsFRFList = value; }
        }
    }
    [Serializable]
    public class MDAODSDataParam
    {
        public int DisplayType;
        public int DataType;
        public double MaxValue;
        /// <summary>
        /// Null means no frequency is set; Reset returns it to null.
        /// </summary>
        public double? Frequency = default(double?);
        public string XUnit;
        public string Unit;
        /// <summary>
        /// 清空Frequency、Data
        /// </summary>
        public void Reset()
        {
            Frequency = default(double?);
            Data.Clear();
        }
        public List<MDAODSData> Data = new List<MDAODSData>();
    }
    [Serializable]
    public class MDAODSData
    {
        public string DisplayName;
        public string DOFs;
        public double[] DataValue;
    }
    [Serializable]
    public class OMAScaling
    {
        public string Guid;
        public List<string> ReferenceChannelNames;
        /// <summary>
        /// Indicates whether the setting is changed after calculated.
        /// </summary>
        public bool IsSettingChanged;
        public List<List<double>> Datas;
        /// <summary>
        /// Starts with a fresh Guid, an empty list of reference names, no data rows and the changed
        /// flag cleared.
        /// </summary>
        public OMAScaling()
        {
            this.Guid = System.Guid.NewGuid().ToString();
            this.ReferenceChannelNames = new List<string>();
            this.IsSettingChanged = false;
            this.Datas = new List<List<double>>();
        }

        /// <summary>
        /// Clears both lists in place and resets the changed flag, but keeps the Guid, so the same
        /// scaling object stays identifiable after a reset.
        /// </summary>
        public void Reset()
        {
            this.ReferenceChannelNames.Clear();
            this.IsSettingChanged = false;
            this.Datas.Clear();
        }
    }
    [Serializable]
    public class MDACorrelationShape
    {
        public string Guid;

        /// <summary>
        /// 当前用来对比的Shape
        /// </summary>
        public Dictionary<MDAShape, MDAShape> CorrelationShape;
        public MDAStructure CorrelationGeometry;
        public string CurrentShapeGUID;
        /// <summary>
        /// Creates a fresh Guid, an empty shape map and an empty geometry; CurrentShapeGUID stays
        /// null until set. The map is keyed by MDAShape objects, so lookups depend on MDAShape's
        /// own Equals and GetHashCode.
        /// </summary>
        public MDACorrelationShape()
        {
            this.Guid = System.Guid.NewGuid().ToString();
            this.CorrelationShape = new Dictionary<MDAShape, MDAShape>();
            this.CorrelationGeometry = new MDAStructure();
        }
    }
}
