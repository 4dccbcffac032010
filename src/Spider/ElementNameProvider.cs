/*
 * Supplies fixed display text for the Spider UI. It holds a lazily created shared lookup from
 * element type to default label, a static store of parameter labels, option lists, HTML colour
 * snippets and button states, and an enum-to-string table for measurement configuration types. The
 * lookup is filled once in its constructor and only read after that. The measurement table hands
 * two index-aligned arrays to its EnumString base when it is constructed.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    public class ElementNameProvider
    {
        /// <summary>
        /// Single shared instance, created on the first read of Provider and kept after that.
        /// </summary>
        static ElementNameProvider provider;
        /// <summary>
        /// Filled only by CreateNameDictionary. Each element type maps to at most one label,
        /// because the indexer overwrites a repeated key.
        /// </summary>
        Dictionary<SpiderElementType, string> dicElementNames;

        /// <summary>
        /// Private, so Provider is the only way to get an instance, and the dictionary is always
        /// built before any lookup.
        /// </summary>
        private ElementNameProvider()
        {            
            CreateNameDictionary();
        }

        /// <summary>
        /// Builds a new dictionary on each call; only the constructor calls it, so it runs once per
        /// instance.
        /// </summary>
        private void CreateNameDictionary()
        {
            dicElementNames = new Dictionary<SpiderElementType, string>();
            // Unknown gets its own enum member name through ToString. Every other entry is a fixed
            // English label that need not match the member name; for example, TestConfig shows as
            // "Measured Signals".
            dicElementNames[SpiderElementType.Unknown] = SpiderElementType.Unknown.ToString();
            dicElementNames[SpiderElementType.Test] = "Test";
            dicElementNames[SpiderElementType.HardwareManager] = "Hardware Management";
            dicElementNames[SpiderElementType.PointsAndChannelTable] = "Location ID and Channels";
            dicElementNames[SpiderElementType.PointGroup] = "Points";
            dicElementNames[SpiderElementType.ChannelTable] = "Channel Table";
            dicElementNames[SpiderElementType.RelationPointChannel] = "Relationships";
            dicElementNames[SpiderElementType.RunSequence] = "Run Sequence";
            dicElementNames[SpiderElementType.TestGroup] = "Test Group";
            dicElementNames[SpiderElementType.TestConfig] = "Measured Signals";
            dicElementNames[SpiderElementType.TestConfiguration] = "Test Configuration";
            dicElementNames[SpiderElementType.MeasurementTypeAndParam] = "Analysis Parameters";
            dicElementNames[SpiderElementType.Trigger] = "Trigger";
            dicElementNames[SpiderElementType.Parameter] = "Parameter";
            dicElementNames[SpiderElementType.LimitVibProfile] = "Limit/Vibration Profile";
            dicElementNames[SpiderElementType.Data] = "Data Files";
            dicElementNames[SpiderElementType.Log] = "Log Files";
            dicElementNames[SpiderElementType.LiveSignals] = "Live Signals";
            dicElementNames[SpiderElementType.RunResult] = "RunXXX";
            dicElementNames[SpiderElementType.Recording] = "Record";
            dicElementNames[SpiderElementType.Signal] = "Signal";
            dicElementNames[SpiderElementType.RCMProject] = "RCM Project";
        }

        /// <summary>
        /// Creates the instance on the first call when the field is null. Later calls return the
        /// same object, so the labels do not change after that.
        /// </summary>
        public static ElementNameProvider Provider
        {
            get
            {
                if (provider == null)
                {
                    provider = new ElementNameProvider();
                }
                return provider;
            }
        }

        /// <summary>
        /// Checks ContainsKey before indexing, so an element type with no entry returns
        /// string.Empty instead of throwing KeyNotFoundException.
        /// </summary>
        public string GetDefaultElementName(SpiderElementType elemType)
        {
            if (dicElementNames.ContainsKey(elemType))
                return dicElementNames[elemType];
            else
                return string.Empty;
        }

    }

    /// <summary>
    /// Static holder of UI label text and option lists; it has no instance state.
    /// </summary>
    public class ParameterEnumer
    {
        /// <summary>
        /// Same text as the label mapped to MeasurementTypeAndParam in ElementNameProvider.
        /// </summary>
        public const string AnalysisParaName = "Analysis Parameters";
        /// <summary>
        /// Mutable static flag shared by all callers; it starts as true.
        /// </summary>
        public static bool IsSingleType = true;
        /// <summary>
        /// Starts with "Unit ID", the same text as SpiderName. readonly fixes only the array
        /// reference; the elements of this array and the other arrays here can still be overwritten
        /// by any caller.
        /// </summary>
        public static readonly string[] SampleRateList =
        {
            "Unit ID",
            "Sampling Rate (kHz)"
        };
        public static readonly string[] AnalysisParaNameSameList =
       {
            "Unit ID",
            "Block Size/Line",
            "Average Mode",
            "Average Number",
            "Window Type"
        };

        public static readonly string[] spiderDevice =
        {
            "Serial Number",
            "Access Code",
            "IP Address",
            "Device Type",
            "Version",
            "Time Out",
            "Connected By",
            "Detected"
        };

        /// <summary>
        /// Same labels in the same order as AnalysisParaNameSameList, but with trailing colons and
        /// inner padding, so an entry here never equals its match there as a string; for example,
        /// "Block Size/Line:" versus "Block Size/Line".
        /// </summary>
        public static readonly string[] AnalysisParaNameList =
        {
            "Unit ID",
            "Block Size/Line:",
            "Average    Mode:",
            "Average  Number:",
            "Window     Type:"
        };


        /// <summary>
        /// Each entry pairs a block size with a line count, as the "Block Size/Line" label
        /// suggests; the block sizes double from 256 to 4096 across the five entries.
        /// </summary>
        public static readonly string[] AnaParaBlkSize =
        {
            "256/112",
            "512/225",
            "1024/450",
            "2048/900",
            "4096/1800",
        };

        /// <summary>
        /// Choices for the "Average Mode" parameter.
        /// </summary>
        public static readonly string[] avgTypeNames =
        {
            "Linear",
            "Exponential",
            "Peak Hold"
        };

        /// <summary>
        /// Choices for the "Window Type" parameter; the list ends with "User" and then "Undefined".
        /// </summary>
        public static readonly string[] winTypeNames =
        {
           "Hanning",
            "Hamming",
            "Flattop",
            "Uniform",
            "Kaiser-Bessel",
            "Blackman",
            "Force",
            "Exponential",
            "Force-Exponential",
            "User",
            "Undefined",
        };

        public static readonly string[] csaType =
{
            "APS",
            "FRF",
            "Octave"
        };

        /// <summary>
        /// Sampling rates as display text, ordered from fastest to slowest: 102.4 kHz first and 3.2
        /// kHz last.
        /// </summary>
        public static readonly String[] ParaSampleRate =
        {
            "102.4 kHz", "81.92 kHz", "65.536 kHz", "51.2 kHz", "40.96 kHz","25.6 kHz", "20.48 kHz",
			"12.8 kHz", "10.24 kHz", "8.192 kHz", "6.4 kHz", "5.12 kHz", "4.096 kHz", "3.2 kHz"
        };

        /// <summary>
        /// Button actions; None is the first member, so it is the enum's default value of 0.
        /// </summary>
        public enum ButtonSatus
        {
            None,Add,Delete,Rename,Ok,FillDown,Apply,Cancel
        }

        public const string SpiderName = "Unit ID";
        /// <summary>
        /// GlobalPublic and GlobalPrivate differ in text ("Global Setting" versus "Global"), so
        /// they are not interchangeable in comparisons.
        /// </summary>
        public const string GlobalPublic = "Global Setting";
        public const string GlobalPrivate = "Global";

        public const string ColumnName = "Parameter Name";
        public const string ColumnValue = "Value";

        /// <summary>
        /// These are opening HTML font tags only; the text needs a closing tag after it, which
        /// AnalysisModeEnd supplies.
        /// </summary>
        public const string OtherColor = "<font color='#00B7EF'>";
        public const string OtherColor1 = "<font color='#C0504D'>";

        /// <summary>
        /// Puts a label first and then opens a font tag in the same colour as OtherColor1, so text
        /// placed between this and AnalysisModeEnd shows in that colour, as in AnalysisModeStart +
        /// "FFT" + AnalysisModeEnd.
        /// </summary>
        public const string AnalysisModeStart = "Analysis Mode: <font color='#C0504D'>";
        public const string AnalysisModeEnd = "</font>";
        public const string AnalysisSampleRate = "Sampling Rate";
        public const string DifferentCSAMode = "Other CSA Mode";
        public const string TheSameCSAMode = "The Same CSA Mode";
        public const string AppAllChanged = "All Changed";
        public const string FillDowAll = "Fill Down";
    }

    /// <summary>
    /// Gives each MeasurementConfigType a display string. The labels often differ from the member
    /// names; for example, CSA_FFT shows as "DSA(FFT)" and VCS_TDR as "VCS(TWR)".
    /// </summary>
    public class ESM_MeasurementConfigType : EnumString<MeasurementConfigType>
    {
        /// <summary>
        /// Order matters: the value at each index is labelled by the arrString entry at the same
        /// index, so a new type must go into both arrays at the same position.
        /// </summary>
        private static readonly MeasurementConfigType[] arrValue = 
        {
            MeasurementConfigType.None,
            MeasurementConfigType.CSA_FFT,
            MeasurementConfigType.VCS_Random,
            MeasurementConfigType.VCS_Shock,
            MeasurementConfigType.VCS_Sine,
            MeasurementConfigType.VCS_TTH,
            MeasurementConfigType.VCS_SRS,
            MeasurementConfigType.VCS_SineOscillator,
            MeasurementConfigType.VCS_TDR,
            MeasurementConfigType.VCS_AcousticControl,
            MeasurementConfigType.TCS_Acc,
            MeasurementConfigType.TCS_Vel,
            MeasurementConfigType.TCS_Ruby,
            MeasurementConfigType.DSA_Acoustic,
            MeasurementConfigType.DSA_OrderTracking,
            MeasurementConfigType.DSA_MotorVibration,
            MeasurementConfigType.DSA_RotorDynamics,
            MeasurementConfigType.DSA_RotorBalance,
            MeasurementConfigType.DSA_DataRecordOnly,
            MeasurementConfigType.DSA_PowerSystemStabilizer,
            MeasurementConfigType.VCS_RORSOR,
            MeasurementConfigType.VCS_RSTD,
            MeasurementConfigType.VCS_BFT,
            MeasurementConfigType.VCS_SineReduction,
            MeasurementConfigType.VCS_MultiSine,
            MeasurementConfigType.VCS_ShockOnRandom,
            MeasurementConfigType.MIMO_Random,
            MeasurementConfigType.MIMO_Sine,
            MeasurementConfigType.MIMO_Shock,
            MeasurementConfigType.MIMO_TTH,
            MeasurementConfigType.MIMO_SRS,
            MeasurementConfigType.MIMO_TWR,
            MeasurementConfigType.MDA_ImportFRF,
            MeasurementConfigType.MDA_HammerImpact,
            MeasurementConfigType.MDA_MIMO_FRF,
            MeasurementConfigType.MDA_MIMO_NormalModes,
            MeasurementConfigType.MDA_MIMO_SSSine,
            MeasurementConfigType.VCS_Earthquake,
            MeasurementConfigType.MDA_OMA,
            MeasurementConfigType.THV_Random,
            MeasurementConfigType.THV_Sine,
            MeasurementConfigType.THV_Shock,
            MeasurementConfigType.THV_TDR,
            MeasurementConfigType.THV_TTH,
            MeasurementConfigType.THV_SRS,
            MeasurementConfigType.THV_SineOscillator,
            MeasurementConfigType.THV_RORSOR,
            MeasurementConfigType.THV_RSTD,
            MeasurementConfigType.THV_MultiSine,
            MeasurementConfigType.THV_ShockOnRandom,
            MeasurementConfigType.DSA_TachoTracking,
            MeasurementConfigType.THV_THC,
            MeasurementConfigType.THV_HaltHass,
            MeasurementConfigType.VCS_SineBeatSeismic,
            MeasurementConfigType.VCS_EDR,
            MeasurementConfigType.THV_Earthquake,
            MeasurementConfigType.MESA_Random,
            MeasurementConfigType.MESA_Sine,
            MeasurementConfigType.MESA_RORSOR,
            MeasurementConfigType.MDOF_Random,
            MeasurementConfigType.MDOF_Sine,
            MeasurementConfigType.MDOF_TWR,
            MeasurementConfigType.MDA_COCOHammerImpact,
            MeasurementConfigType.MDA_COCOOMA,
            MeasurementConfigType.MIMO_SOR,
            MeasurementConfigType.SixDOF_Random,
            MeasurementConfigType.VCS_SBD,
            MeasurementConfigType.SSQ_JJG948,
            MeasurementConfigType.SSQ_JJG1174,
        };
        /// <summary>
        /// Public, so the labels can be read without building an instance; the last pair is
        /// SSQ_JJG1174 with "SSQ(JJG1174)".
        /// </summary>
        public static readonly string[] arrString = 
        {
            "None",
            "DSA(FFT)",
            "VCS(Random)",
            "VCS(Shock)",
            "VCS(Swept Sine)",
            "VCS(TTH)",
            "VCS(SRS)",
            "VCS(SineOsc)",
            "VCS(TWR)",
            "VCS(Acoustic Control)",
            "TCS(Acc)",
            "TCS(Vel)",
            "TCS(Rubby)",
            "DSA(Acoustic)",
            "DSA(Order Tracking)",
            "DSA(Motor Vibration)",
            "DSA(Rotor Dynamics)",
            "DSA(Rotor Balancing)",
            "DSA(Record Data Only)",
            "DSA(Power System Stabilizer)",
            "VCS(RORSOR)",
            "VCS(RSTD)",
            "VCS(Blade Fatigue Testing)",
            "VCS(Sine Reduction)",
            "VCS(MultiSine)",
            "VCS(Transient Random)",
            "MIMO(Random)",
            "MIMO(Swept Sine)",
            "MIMO(Shock)",
            "MIMO(TTH)",
            "MIMO(SRS)",
            "MIMO(TWR)",
            "MDA(Import FRF)",
            "MDA(Hammer Impact)",
            "MDA(MIMO FRF)",
            "MDA(MIMO Normal Modes)",
            "MDA(MIMO Swept&Stepped Sine)",
            "VCS(Earthquake)",
            "MDA(OMA)",
            "THV(Random)",
            "THV(Swept Sine)",
            "THV(Shock)",
            "THV(TWR)",
            "THV(TTH)",
            "THV(SRS)",
            "THV(SineOsc)",
            "THV(RORSOR)",
            "THV(RSTD)",
            "THV(MultiSine)",
            "THV(Transient Random)",
            "DSA(Tacho Tracking)",
            "THV(THC)",
            "THV(HALT/HASS)",
            "VCS(Sine Beat Seismic)",
            "VCS(Crash Control)",
            "THV(Earthquake)",
            "MESA(Random)",
            "MESA(Swept Sine)",
            "MESA(RORSOR)",
            "MDOF(Random)",
            "MDOF(Swept Sine)",
            "MDOF(TWR)",
            "MDA(COCO Hammer Impact)",
            "MDA(COCO OMA)",
            "MIMO(SOR)",
            "6DOF(Random)",
            "VCS(Stockbridge Damper)",
            "SSQ(JJG948)",
            "SSQ(JJG1174)",
        };

        /// <summary>
        /// Passes arrValue.Length as the count for both arrays, so arrString must be kept at the
        /// same length.
        /// </summary>
        public ESM_MeasurementConfigType()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }
}
