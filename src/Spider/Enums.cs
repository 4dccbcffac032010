/*
 * Pairs device-setting enum values with display labels and converts between the two measurement
 * configuration enums. Each ESM_ class hands a value array and a label array to EnumString.init,
 * and index i of one array is paired with index i of the other. ESMNameAdapters holds small
 * dictionaries of other labels, filled once by its static constructor. The extension methods sort
 * sensor input modes and channel types into groups. ESM_MeasurementConfigTypeHelper maps
 * MeasurementConfigTypeEx to MeasurementConfigType and back; the reverse direction reads bits of
 * an option value to recover the extended types that the forward direction merges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    /// <summary>
    /// Value and label list for the integration/differentiation mode, in the order of the two
    /// arrays below.
    /// </summary>
    public class ESM_SpiderIntDiffMode : EnumString<SpiderIntDiffMode>
    {
        /// <summary>
        /// Index i here is paired with index i of arrString, so None is shown as "No Integration"
        /// and Double_Integration as "Double Integration". The two arrays must stay the same length
        /// and order, because the constructor passes arrValue.Length as the count for both.
        /// </summary>
        private static readonly SpiderIntDiffMode[] arrValue = {SpiderIntDiffMode.None, SpiderIntDiffMode.Differentiation, SpiderIntDiffMode.Double_Differentiation, SpiderIntDiffMode.Integration, SpiderIntDiffMode.Double_Integration};
        /// <summary>
        /// Public, so the labels can be read without creating an instance; reordering them changes
        /// which value each label names.
        /// </summary>
        public static readonly string[] arrString = {"No Integration", "Differentiation", "Double Differentiation", "Integration", "Double Integration"};

        public ESM_SpiderIntDiffMode()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }


    /// <summary>
    /// Three fixed sensitivity constants, each ten times the one before: 0.233, 2.33, 23.3.
    /// </summary>
    public static class CA08_Sensitivity
    {
        public const double Item1 = 0.233;
        public const double Item2 = 2.33;
        public const double Item3 = 23.3;

        /// <summary>
        /// Expression-bodied, so every get builds a new array; a caller that changes its copy does
        /// not change the constants or other callers' arrays.
        /// </summary>
        public static double[] Sensitivities => new double[]
        {
                                                   Item1,
                                                   Item2,
                                                   Item3
        };
    }

    /// <summary>
    /// Same shape as CA08_Sensitivity, with steps of ten: 2.3, 23, 230.
    /// </summary>
    public static class CA08_A_Sensitivity
    {
        public const double Item1 = 2.3;
        public const double Item2 = 23;
        public const double Item3 = 230;

        /// <summary>
        /// Item2 and Item3 are written as integer literals but declared double, so new[] infers
        /// double[] here, as in CA08_Sensitivity.
        /// </summary>
        public static double[] Sensitivities => new[]
        {
                                                    Item1,
                                                    Item2,
                                                    Item3
        };
    }

    /// <summary>
    /// Alternate label dictionaries keyed by input mode or input range, one dictionary per name
    /// suffix. Each holds only a few keys, so reading a missing key through the indexer throws
    /// KeyNotFoundException; callers need TryGetValue or ContainsKey for any other mode or range.
    /// </summary>
    public static class ESMNameAdapters
    {
        /// <summary>
        /// The static constructor runs once, before the first use of any property, so every
        /// dictionary is created and filled before it can be read. Dictionary.Add throws on a
        /// repeated key, so each key may appear only once per dictionary.
        /// </summary>
        static ESMNameAdapters()
        {
            SensorInputModeNameAdpater80N = new Dictionary<SpiderSensorInputMode, string>();
            SensorInputModeNameAdpater = new Dictionary<SpiderSensorInputMode, string>();
            SensorInputModeNameAdpater80X = new Dictionary<SpiderSensorInputMode, string>();
            SensorInputModeNameAdpaterCi = new Dictionary<SpiderSensorInputMode, string>();

            Spider20iInputRangeAdpater = new Dictionary<SpiderInputRange, string>();
            SpiderSGInputRangeAdpater = new Dictionary<SpiderInputRange, string>();
            Spider80NInputRangeAdpater=new Dictionary<SpiderInputRange, string>();
            Spider2012AInputRangeAdpater=new Dictionary<SpiderInputRange, string>();

            // Only Charge and Charge10000 have entries here; these labels differ from the ones
            // ESM_SpiderSensorInputMode gives the same modes.
            SensorInputModeNameAdpater.Add(SpiderSensorInputMode.Charge, "Charge-10100pc");
            SensorInputModeNameAdpater.Add(SpiderSensorInputMode.Charge10000, "Charge-1000pc");

            // Charge40000 and Charge share one label; repeated values are allowed, only repeated
            // keys would throw.
            SensorInputModeNameAdpater80X.Add(SpiderSensorInputMode.Charge40000, "Charge-10000pc");
            SensorInputModeNameAdpater80X.Add(SpiderSensorInputMode.Charge, "Charge-10000pc");

            SensorInputModeNameAdpaterCi.Add(SpiderSensorInputMode.Charge, "Charge-10000pc");

            // Only the two single-ended modes are present, labelled "AC" and "DC".
            SensorInputModeNameAdpater80N.Add(SpiderSensorInputMode.AC_SingleEnd, "AC");
            SensorInputModeNameAdpater80N.Add(SpiderSensorInputMode.DC_SingleEnd, "DC");


            // Three fixed ranges, each labelled with a value twice its enum name, e.g. Range_1V
            // gives "2V".
            Spider20iInputRangeAdpater.Add(SpiderInputRange.Range_100mV, "200mV");
            Spider20iInputRangeAdpater.Add(SpiderInputRange.Range_1V, "2V");
            Spider20iInputRangeAdpater.Add(SpiderInputRange.Range_10V, "20V");

            // The same keys mean different text in different dictionaries: FullRange gives "10V"
            // here but "100mV" in Spider2012AInputRangeAdpater, so each dictionary has to be read
            // on its own.
            SpiderSGInputRangeAdpater.Add(SpiderInputRange.FullRange, "10V");
            SpiderSGInputRangeAdpater.Add(SpiderInputRange.Range_5mV, "1V");
            SpiderSGInputRangeAdpater.Add(SpiderInputRange.SmallRange, "100mV");
            SpiderSGInputRangeAdpater.Add(SpiderInputRange.Range_10mV, "10mV");

            // AutoRange has an entry here but not in SpiderSGInputRangeAdpater.
            Spider2012AInputRangeAdpater.Add(SpiderInputRange.AutoRange, "10V");
            Spider2012AInputRangeAdpater.Add(SpiderInputRange.SmallRange, "1V");
            Spider2012AInputRangeAdpater.Add(SpiderInputRange.FullRange, "100mV");
            Spider2012AInputRangeAdpater.Add(SpiderInputRange.Range_10mV, "10mV");

            // One entry only; every other range is missing from this dictionary.
            Spider80NInputRangeAdpater.Add(SpiderInputRange.SmallRange,"1/20 of Full");
        }

        /// <summary>
        /// Get-only auto-properties, assigned only in the static constructor; the references cannot
        /// be replaced, though the dictionaries they return can still be changed by callers.
        /// </summary>
        public static Dictionary<SpiderSensorInputMode,string> SensorInputModeNameAdpater80N { get; }

        public static Dictionary<SpiderSensorInputMode, string> SensorInputModeNameAdpater { get; }

        public static Dictionary<SpiderSensorInputMode, string> SensorInputModeNameAdpater80X { get; }

        public static Dictionary<SpiderSensorInputMode, string> SensorInputModeNameAdpaterCi { get; }

        public static Dictionary<SpiderInputRange,string> Spider20iInputRangeAdpater { get; }

        public static Dictionary<SpiderInputRange,string> SpiderSGInputRangeAdpater { get; }

        public static Dictionary<SpiderInputRange,string> Spider80NInputRangeAdpater { get; }

        public static Dictionary<SpiderInputRange,string> Spider2012AInputRangeAdpater { get; }
    }

    /// <summary>
    /// Value and label list for sensor input modes, paired by index through init.
    /// </summary>
    public class ESM_SpiderSensorInputMode : EnumString<SpiderSensorInputMode>
    {
        /// <summary>
        /// 22 values, matched one for one with the 22 labels in arrString; inserting or removing an
        /// entry in only one array shifts every later pair.
        /// </summary>
        private static readonly SpiderSensorInputMode[] arrValue = {
                                                                         SpiderSensorInputMode.AC_Differential,
                                                                         SpiderSensorInputMode.DC_Differential,
                                                                         SpiderSensorInputMode.AC_SingleEnd,
                                                                         SpiderSensorInputMode.DC_SingleEnd,
                                                                         SpiderSensorInputMode.IEPE, SpiderSensorInputMode.Charge, SpiderSensorInputMode.Charge10000,
                                                                         SpiderSensorInputMode.ChargeInLine, SpiderSensorInputMode.TEDs,
                                                                         SpiderSensorInputMode.ChargeAdaptive,
                                                                         SpiderSensorInputMode.Thermocouple_T,
                                                                         SpiderSensorInputMode.Humidity_SRH,
                                                                         SpiderSensorInputMode.Charge40000,
                                                                         SpiderSensorInputMode.RTD_PT100,
                                                                         SpiderSensorInputMode.ExternalChargeAmplifier,
                                                                         SpiderSensorInputMode.Thermocouple_J,
                                                                         SpiderSensorInputMode.RTD_PT1000,
                                                                         SpiderSensorInputMode.ExternalChargeAmplifier_A,
                                                                         SpiderSensorInputMode.Thermocouple_K,
                                                                         SpiderSensorInputMode.Thermocouple_R,
                                                                         SpiderSensorInputMode.Thermocouple_S,
                                                                         SpiderSensorInputMode.BridgeBasedSensor
        };

        /// <summary>
        /// Traced by index: Charge (6th) pairs with "Charge-49000pc", Charge10000 with
        /// "Charge-10000pc", and ChargeAdaptive (10th) with the plain "Charge".
        /// </summary>
        private static readonly string[] arrString = {
                                                         "AC-Differential",
                                                         "DC-Differential",
                                                         "AC-Single End",
                                                         "DC-Single End",
                                                         "IEPE", "Charge-49000pc", "Charge-10000pc",
                                                         "In-Line Charge Converter", "TEDs", "Charge",  "Thermocouple T", "Humidity SRH","Charge-40000pc",
                                                         "RTD PT100","External Charge Amplifier","Thermocouple J","RTD PT1000","External Charge Amplifier-A","Thermocouple K",
                                                         "Thermocouple R","Thermocouple S","Bridge based Sensor"
        };

        public ESM_SpiderSensorInputMode()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public static class SpiderSensorInputModeExtension
    {
        /// <summary>
        /// True for exactly the five thermocouple modes K, T, J, R and S; RTD, humidity and all
        /// other modes give false.
        /// </summary>
        public static bool IsThermocouple(this SpiderSensorInputMode inputMode)
        {
            return inputMode == SpiderSensorInputMode.Thermocouple_K || inputMode == SpiderSensorInputMode.Thermocouple_T || inputMode == SpiderSensorInputMode.Thermocouple_J || inputMode == SpiderSensorInputMode.Thermocouple_R || inputMode == SpiderSensorInputMode.Thermocouple_S;
        }
    }
    /// <summary>
    /// Value and label list for input ranges, paired by index.
    /// </summary>
    public class ESM_SpiderInputRange : EnumString<SpiderInputRange>
    {
        /// <summary>
        /// arrValue and arrString are static field initializers, so they are set before any
        /// instance constructor runs, even though they appear after this constructor in the source.
        /// </summary>
        public ESM_SpiderInputRange()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Nine values and nine labels; for example SmallRange pairs with "1/100 of Full" and
        /// Range_50mV, added last, with "50mV".
        /// </summary>
        private static readonly SpiderInputRange[] arrValue = {
                                                                    SpiderInputRange.AutoRange,
                                                                    SpiderInputRange.FullRange,
                                                                    SpiderInputRange.SmallRange,
                                                                    SpiderInputRange.Range_10mV,
                                                                    SpiderInputRange.Range_5mV,
                                                                    SpiderInputRange.Range_100mV, SpiderInputRange.Range_1V,
                                                                    SpiderInputRange.Range_10V, SpiderInputRange.Range_50mV
        };

        /// <summary>
        /// Public, so code outside the class can read the labels; their order must match arrValue.
        /// </summary>
        public static readonly string[] arrString = {
                                                        "Auto",
                                                        "Full",
                                                        "1/100 of Full",
                                                        "10mV", "5mV",
                                                        "100mV", "1V", "10V", "50mV"
        };
    }

    /// <summary>
    /// Groups channel types into control and monitor kinds; None and COLA belong to neither group.
    /// </summary>
    public static class SpiderChannelTypeExtension
    {
        public static bool IsControl(this SpiderChannelType type)
        {
            // Both the plain and the limit control types count as control.
            return type == SpiderChannelType.ControlOnly || type == SpiderChannelType.ControlLimit;
        }

        public static bool IsMonitor(this SpiderChannelType type)
        {
            // Also accepts Monitor, a value that ESM_SpiderChannelType does not list, so a channel
            // of that type passes this test but has no label of its own there.
            return type == SpiderChannelType.MonitorOnly || type == SpiderChannelType.MonitorLimit || type == SpiderChannelType.Monitor;
        }
    }
    /// <summary>
    /// Channel-type list with lookups in both directions that fold limit variants and older
    /// spellings onto the listed entries.
    /// </summary>
    public class ESM_SpiderChannelType : EnumString<SpiderChannelType>
    {
        /// <summary>
        /// Find(SpiderChannelType) reads arrString at fixed indices 0, 1, 3 and 5, and Find(string)
        /// returns values[1] and values[3]; reordering these arrays changes what both methods
        /// return.
        /// </summary>
        private static readonly SpiderChannelType[] arrValue = {
                                                                    SpiderChannelType.None,
                                                                    SpiderChannelType.ControlOnly, SpiderChannelType.ControlLimit,
                                                                    SpiderChannelType.MonitorOnly, SpiderChannelType.MonitorLimit,
                                                                    SpiderChannelType.COLA
        };

        public static readonly string[] arrString = {
                                                        "None",
                                                        "Control", "Control+Limit",
                                                        "Monitor", "Monitor+Limit",
                                                        "COLA"
        };

        /// <summary>
        /// Returns the label of the plain type for both plain and limit variants, so ControlLimit
        /// gives "Control", not "Control+Limit".
        /// </summary>
        public string Find(SpiderChannelType chlType)
        {
            string result = null;
            // The limit variants fall through to the same case as the plain types, so arrString[2]
            // and arrString[4] are never returned here.
            switch (chlType)
            {
                case SpiderChannelType.ControlOnly:
                case SpiderChannelType.ControlLimit:
                    result = arrString[1];
                    break;
                case SpiderChannelType.MonitorOnly:
                case SpiderChannelType.MonitorLimit:
                    result = arrString[3];
                    break;
                case SpiderChannelType.COLA:
                    result = arrString[5];
                    break;
                // None, Monitor and any value not named above all give "None".
                default:
                    result = arrString[0];
                    break;
            }

            return result;
        }
        /// <summary>
        /// Turns a label back into a channel type: first an exact match against the stored names,
        /// then three older spellings, then None.
        /// </summary>
        public SpiderChannelType Find(string chlType)
        {
            // The if has no braces, so it guards only the loop; null or empty input skips it and
            // ends at None.
            if(!string.IsNullOrEmpty(chlType))
            for (int i = 0; i < count; i++)
            {
                // string.CompareTo compares under the current culture, and 0 means the strings
                // sort as equal. "Control+Limit" matches names[2] and returns ControlLimit, even
                // though Find(ControlLimit) gives "Control", so a type-to-label-to-type trip does
                // not keep the limit variant.
                if (chlType.CompareTo(names[i]) == 0)
                    return values[i];
            }

            // Older spellings: "Control Only" and "Control NULL" map to values[1], which is
            // ControlOnly in arrValue order, and "Monitor Only" maps to values[3], which is
            // MonitorOnly.
            if (!string.IsNullOrEmpty(chlType))
            {
                if (chlType.CompareTo("Control Only") == 0)
                {
                    return values[1];
                }
                else if (chlType.CompareTo("Monitor Only") == 0)
                {
                    return values[3];
                }else if (chlType.CompareTo("Control NULL") == 0)
                {
                    return values[1];
                }
            }
            // Unmatched text, null and empty all end here.
            return SpiderChannelType.None;
        }


        public ESM_SpiderChannelType()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }
    /// <summary>
    /// Measured-quantity labels used with the shared value list in ConstantEnumList. The 19 labels
    /// here name the first 19 entries of arrValue_VDCMeasurementQuantity, in the same order.
    /// </summary>
    public class MeasurementQuantityListSTI : EnumString<MeasurementQuantityType>
    {
        /// <summary>
        /// Because the count is arrString.Length, adding a label here takes in the next value of
        /// ConstantEnumList.arrValue_VDCMeasurementQuantity, so new labels must follow that list's
        /// order.
        /// </summary>
        public static readonly string[] arrString = { "加速度", "速度", "位移", "压力",
														"力", "电压", "电流", "声压",
														"时间", "频率", "角速度", "质量",
														"转速", "角度", "力矩","应变","温度","角加速度","电阻"};

        public MeasurementQuantityListSTI()
        {
            // The count is taken from arrString, so the values past its last label stay out.
            base.init(arrString.Length, ConstantEnumList.arrValue_VDCMeasurementQuantity, arrString);
        }
    }

	    /// <summary>
	    /// Conversions between MeasurementConfigTypeEx and MeasurementConfigType, and a list of the
	    /// extended types with their descriptions.
	    /// </summary>
	    public static class ESM_MeasurementConfigTypeHelper
	    {
	        /// <summary>
	        /// Builds one (member, description) pair for every member of MeasurementConfigTypeEx.
	        /// None is a member, since GetMCExTypeByMCType returns it, so None is in the list too.
	        /// </summary>
	        public static List<Tuple<MeasurementConfigTypeEx, string>> GetMCExTypeDescriptionList()
	        {
	            // Enum.GetValues returns the members sorted by underlying value. Each boxed value
	            // is turned into its name and parsed back into a typed MeasurementConfigTypeEx,
	            // and ToDescriptionName supplies the text for the same value.
	            var list =
	                Enum.GetValues(typeof (MeasurementConfigTypeEx))
	                    .Cast<Enum>()
	                    .Select(d => new Tuple<MeasurementConfigTypeEx, string>((MeasurementConfigTypeEx) Enum.Parse(typeof (MeasurementConfigTypeEx), Enum.GetName(typeof (MeasurementConfigTypeEx), d)),d.ToDescriptionName()))
	                    .ToList();
	            return list;
	        }

	        /// <summary>
	        /// Forward map from extended to base type. Most cases keep the member name. The
	        /// exceptions rename the member (DSA_FFT to CSA_FFT, DSA_RotorBalancing to
	        /// DSA_RotorBalance, the SORROR types to RORSOR) or merge two extended types into one
	        /// base type. Any extended type with no case, SSQ_JJG948 and SSQ_JJG1174 among them,
	        /// gives None.
	        /// </summary>
	        public static MeasurementConfigType GetMCTypeByMCExType(MeasurementConfigTypeEx typeEx)
	        {
	            switch (typeEx)
	            {
	                // The base type for plain DSA FFT is CSA_FFT; the reverse map picks among
	                // DSA_FFT, DSA_Acoustic, DSA_OrderTracking and DSA_MotorVibration for it by
	                // option bits.
	                case MeasurementConfigTypeEx.DSA_FFT:
	                    return MeasurementConfigType.CSA_FFT;
	                case MeasurementConfigTypeEx.DSA_OrderTracking:
	                    return MeasurementConfigType.DSA_OrderTracking;
	                case MeasurementConfigTypeEx.DSA_RotorBalancing:
	                    return MeasurementConfigType.DSA_RotorBalance;
	                case MeasurementConfigTypeEx.DSA_TachoTracking:
	                    return MeasurementConfigType.DSA_TachoTracking;
	                case MeasurementConfigTypeEx.DSA_Acoustic:
	                    return MeasurementConfigType.DSA_Acoustic;
	                case MeasurementConfigTypeEx.DSA_MotorVibration:
	                    return MeasurementConfigType.DSA_MotorVibration;
	                case MeasurementConfigTypeEx.DSA_RotorDynamics:
	                    return MeasurementConfigType.DSA_RotorDynamics;
	                case MeasurementConfigTypeEx.DSA_PowerSystemStabilizer:
	                    return MeasurementConfigType.DSA_PowerSystemStabilizer;

	                // DSA_SineReduction runs as a sine test; GetMCExTypeByMCType tells it apart
	                // by the DSA_SineReduction option flag.
	                case MeasurementConfigTypeEx.DSA_SineReduction:
	                case MeasurementConfigTypeEx.VCS_Sine:
	                    return MeasurementConfigType.VCS_Sine;
	                case MeasurementConfigTypeEx.VCS_RSTD:
	                    return MeasurementConfigType.VCS_RSTD;
	                case MeasurementConfigTypeEx.VCS_BFT:
	                    return MeasurementConfigType.VCS_BFT;
	                case MeasurementConfigTypeEx.VCS_SineReduction:
	                    return MeasurementConfigType.VCS_SineReduction;
	                case MeasurementConfigTypeEx.VCS_Random:
	                    return MeasurementConfigType.VCS_Random;
	                // The name parts are swapped between the two enums: SORROR here, RORSOR in
	                // MeasurementConfigType; THV_SORROR below does the same.
	                case MeasurementConfigTypeEx.VCS_SORROR:
	                    return MeasurementConfigType.VCS_RORSOR;
	                case MeasurementConfigTypeEx.VCS_Shock:
	                    return MeasurementConfigType.VCS_Shock;
	                case MeasurementConfigTypeEx.VCS_SRS:
	                    return MeasurementConfigType.VCS_SRS;
	                case MeasurementConfigTypeEx.VCS_Earthquake:
	                    return MeasurementConfigType.VCS_Earthquake;
                    // Both oscillator variants become VCS_SineOscillator; the reverse map
                    // separates them with the DSA_SineOscillator option bit.
                    case MeasurementConfigTypeEx.VCS_SineOscillator:
                    case MeasurementConfigTypeEx.DSA_SineOscillator:
	                    return MeasurementConfigType.VCS_SineOscillator;

	                case MeasurementConfigTypeEx.TCS_Acc:
	                    return MeasurementConfigType.TCS_Acc;
	                case MeasurementConfigTypeEx.TCS_Vel:
	                    return MeasurementConfigType.TCS_Vel;
	                case MeasurementConfigTypeEx.TCS_Displ:
	                    return MeasurementConfigType.TCS_Displ;
	                case MeasurementConfigTypeEx.VCS_TDR:
	                    return MeasurementConfigType.VCS_TDR;
	                case MeasurementConfigTypeEx.VCS_TTH:
	                    return MeasurementConfigType.VCS_TTH;
	                case MeasurementConfigTypeEx.VCS_EDR:
	                    return MeasurementConfigType.VCS_EDR;
	                case MeasurementConfigTypeEx.VCS_AcousticControl:
	                    return MeasurementConfigType.VCS_AcousticControl;

	                case MeasurementConfigTypeEx.RT_FFT:
	                    return MeasurementConfigType.RT_FFT;
	                case MeasurementConfigTypeEx.RT_DataCondation:
	                    return MeasurementConfigType.RT_DataCondation;
	                case MeasurementConfigTypeEx.VCS_MultiSine:
	                    return MeasurementConfigType.VCS_MultiSine;
	                case MeasurementConfigTypeEx.VCS_ShockOnRandom:
	                    return MeasurementConfigType.VCS_ShockOnRandom;
	                case MeasurementConfigTypeEx.MDA_ImportFRF:
	                    return MeasurementConfigType.MDA_ImportFRF;

	                case MeasurementConfigTypeEx.MDA_HammerImpact:
	                    return MeasurementConfigType.MDA_HammerImpact;
	                case MeasurementConfigTypeEx.MDA_MIMO_FRF:
	                    return MeasurementConfigType.MDA_MIMO_FRF;
	                case MeasurementConfigTypeEx.MDA_MIMO_NormalModes:
	                    return MeasurementConfigType.MDA_MIMO_NormalModes;
	                case MeasurementConfigTypeEx.MDA_MIMO_SSSine:
	                    return MeasurementConfigType.MDA_MIMO_SSSine;
	                case MeasurementConfigTypeEx.MDA_OMA:
	                    return MeasurementConfigType.MDA_OMA;
	                case MeasurementConfigTypeEx.MDA_COCOHammerImpact:
	                    return MeasurementConfigType.MDA_COCOHammerImpact;
	                case MeasurementConfigTypeEx.MDA_COCOOMA:
	                    return MeasurementConfigType.MDA_COCOOMA;
	                case MeasurementConfigTypeEx.MIMO_Random:
	                    return MeasurementConfigType.MIMO_Random;
	                case MeasurementConfigTypeEx.MIMO_Sine:
	                    return MeasurementConfigType.MIMO_Sine;
	                case MeasurementConfigTypeEx.MESA_Random:
	                    return MeasurementConfigType.MESA_Random;
	                case MeasurementConfigTypeEx.MESA_Sine:
	                    return MeasurementConfigType.MESA_Sine;
	                case MeasurementConfigTypeEx.MESA_RORSOR:
	                    return MeasurementConfigType.MESA_RORSOR;
	                case MeasurementConfigTypeEx.MIMO_Shock:
	                    return MeasurementConfigType.MIMO_Shock;
	                case MeasurementConfigTypeEx.MIMO_TTH:
	                    return MeasurementConfigType.MIMO_TTH;
	                case MeasurementConfigTypeEx.MIMO_TWR:
	                    return MeasurementConfigType.MIMO_TWR;
	                case MeasurementConfigTypeEx.MIMO_SRS:
	                    return MeasurementConfigType.MIMO_SRS;

	                case MeasurementConfigTypeEx.THV_Random:
	                    return MeasurementConfigType.THV_Random;
	                case MeasurementConfigTypeEx.THV_Sine:
	                    return MeasurementConfigType.THV_Sine;
	                case MeasurementConfigTypeEx.THV_Shock:
	                    return MeasurementConfigType.THV_Shock;
	                case MeasurementConfigTypeEx.THV_TDR:
	                    return MeasurementConfigType.THV_TDR;
	                case MeasurementConfigTypeEx.THV_TTH:
	                    return MeasurementConfigType.THV_TTH;
	                case MeasurementConfigTypeEx.THV_SRS:
	                    return MeasurementConfigType.THV_SRS;
	                case MeasurementConfigTypeEx.THV_SineOscillator:
	                    return MeasurementConfigType.THV_SineOscillator;
	                case MeasurementConfigTypeEx.THV_SORROR:
	                    return MeasurementConfigType.THV_RORSOR;
	                case MeasurementConfigTypeEx.THV_RSTD:
	                    return MeasurementConfigType.THV_RSTD;
	                case MeasurementConfigTypeEx.THV_MultiSine:
	                    return MeasurementConfigType.THV_MultiSine;
	                case MeasurementConfigTypeEx.THV_ShockOnRandom:
	                    return MeasurementConfigType.THV_ShockOnRandom;

                    case MeasurementConfigTypeEx.THV_THC:
	                    return MeasurementConfigType.THV_THC;

                    case MeasurementConfigTypeEx.THV_HaltHass:
	                    return MeasurementConfigType.THV_HaltHass;
	                case MeasurementConfigTypeEx.VCS_SineBeatSeismic:
	                    return MeasurementConfigType.VCS_SineBeatSeismic;
	                case MeasurementConfigTypeEx.THV_Earthquake:
	                    return MeasurementConfigType.THV_Earthquake;

	                case MeasurementConfigTypeEx.MDOF_Random:
	                    return MeasurementConfigType.MDOF_Random;
	                case MeasurementConfigTypeEx.MDOF_Sine:
	                    return MeasurementConfigType.MDOF_Sine;
	                case MeasurementConfigTypeEx.MDOF_TWR:
	                    return MeasurementConfigType.MDOF_TWR;
	                case MeasurementConfigTypeEx.VCS_ResonantSearch:
	                    return MeasurementConfigType.VCS_ResonantSearch;

	                case MeasurementConfigTypeEx.MIMO_SOR:
	                    return MeasurementConfigType.MIMO_SOR;
	                case MeasurementConfigTypeEx.SixDOF_Random:
	                    return MeasurementConfigType.SixDOF_Random;
	                case MeasurementConfigTypeEx.SixDOF_Sine:
	                    return MeasurementConfigType.SixDOF_Sine;
                    case MeasurementConfigTypeEx.SixDOF_TWR:
	                    return MeasurementConfigType.SixDOF_TWR;
	                case MeasurementConfigTypeEx.VCS_SBD:
	                    return MeasurementConfigType.VCS_SBD;

                    case MeasurementConfigTypeEx.DSA_DataRecordOnly:
	                    return MeasurementConfigType.DSA_DataRecordOnly;
                    
                    // Includes None and every extended type not listed above.
                    default:
	                    return MeasurementConfigType.None;
	            }
	        }

	        /// <summary>
	        /// Reverse map from base type to extended type. optionContainer is only read for
	        /// CSA_FFT, VCS_Sine and VCS_SineOscillator. Each test (optionContainer &amp; flag) ==
	        /// flag passes only when every bit of that flag is set.
	        /// </summary>
	        public static MeasurementConfigTypeEx GetMCExTypeByMCType(MeasurementConfigType type,int optionContainer)
	        {
	            switch (type)
	            {
	                // Checked in a fixed order, and the first set flag wins: with both
	                // VCS_Acoustic and VCS_MotorVibration set the result is DSA_Acoustic. With
	                // none of the three set, the result is DSA_FFT, which the forward map sends
	                // back to CSA_FFT.
	                case MeasurementConfigType.CSA_FFT:
	                    if ((optionContainer & (int) (ExtensionOptionFlag.VCS_Acoustic)) == (int) (ExtensionOptionFlag.VCS_Acoustic))
	                    {
	                        return MeasurementConfigTypeEx.DSA_Acoustic;
	                    }
	                    if ((optionContainer & (int) (ExtensionOptionFlag.VCS_OrderTracking)) == (int) (ExtensionOptionFlag.VCS_OrderTracking))
	                    {
	                        return MeasurementConfigTypeEx.DSA_OrderTracking;
	                    }
	                    if ((optionContainer & (int) (ExtensionOptionFlag.VCS_MotorVibration)) == (int) (ExtensionOptionFlag.VCS_MotorVibration))
	                    {
	                        return MeasurementConfigTypeEx.DSA_MotorVibration;
	                    }
	                    return MeasurementConfigTypeEx.DSA_FFT;
	                case MeasurementConfigType.DSA_Acoustic:
	                    return MeasurementConfigTypeEx.DSA_Acoustic;
	                case MeasurementConfigType.DSA_MotorVibration:
	                    return MeasurementConfigTypeEx.DSA_MotorVibration;
	                case MeasurementConfigType.DSA_OrderTracking:
	                    return MeasurementConfigTypeEx.DSA_OrderTracking;
	                case MeasurementConfigType.DSA_RotorDynamics:
	                    return MeasurementConfigTypeEx.DSA_RotorDynamics;
	                case MeasurementConfigType.DSA_TachoTracking:
	                    return MeasurementConfigTypeEx.DSA_TachoTracking;
	                case MeasurementConfigType.DSA_PowerSystemStabilizer:
	                    return MeasurementConfigTypeEx.DSA_PowerSystemStabilizer;
	                case MeasurementConfigType.DSA_RotorBalance:
	                    return MeasurementConfigTypeEx.DSA_RotorBalancing;
	                case MeasurementConfigType.DSA_DataRecordOnly:
	                    return MeasurementConfigTypeEx.DSA_DataRecordOnly;


	                // VCS_RSineTD is tested before DSA_SineReduction, so when both bits are set
	                // the result is VCS_RSTD.
	                case MeasurementConfigType.VCS_Sine:
	                    if ((optionContainer & (int) (ExtensionOptionFlag.VCS_RSineTD)) == (int) (ExtensionOptionFlag.VCS_RSineTD))
	                    {
	                        return MeasurementConfigTypeEx.VCS_RSTD;
	                    }
	                    // This is the only way to reach DSA_SineReduction. The forward map sends
	                    // DSA_SineReduction to VCS_Sine, so the flag restores it.
	                    if ((optionContainer & (int) (ExtensionOptionFlag.DSA_SineReduction)) == (int)(ExtensionOptionFlag.DSA_SineReduction))
	                    {
	                        return MeasurementConfigTypeEx.DSA_SineReduction;
	                    }
	                    return MeasurementConfigTypeEx.VCS_Sine;
	                case MeasurementConfigType.VCS_SineReduction:
	                    return MeasurementConfigTypeEx.VCS_SineReduction;
	                case MeasurementConfigType.VCS_RSTD:
	                    return MeasurementConfigTypeEx.VCS_RSTD;
	                case MeasurementConfigType.VCS_BFT:
	                    return MeasurementConfigTypeEx.VCS_BFT;
                    // Returns DSA_SineOscillator when its bit is set, otherwise
                    // VCS_SineOscillator, so the two types merged by the forward map come back
                    // apart.
                    case MeasurementConfigType.VCS_SineOscillator:
	                    if ((optionContainer & (int)(ExtensionOptionFlag.DSA_SineOscillator)) == (int)(ExtensionOptionFlag.DSA_SineOscillator))
	                    {
	                        return MeasurementConfigTypeEx.DSA_SineOscillator;
	                    }
	                    else
	                    {
	                        return MeasurementConfigTypeEx.VCS_SineOscillator;
	                    }
	                case MeasurementConfigType.VCS_Random:
	                    return MeasurementConfigTypeEx.VCS_Random;
	                case MeasurementConfigType.VCS_RORSOR:
	                    return MeasurementConfigTypeEx.VCS_SORROR;
	                case MeasurementConfigType.VCS_Shock:
	                    return MeasurementConfigTypeEx.VCS_Shock;
	                case MeasurementConfigType.VCS_SRS:
	                    return MeasurementConfigTypeEx.VCS_SRS;
	                case MeasurementConfigType.VCS_Earthquake:
	                    return MeasurementConfigTypeEx.VCS_Earthquake;


	                case MeasurementConfigType.TCS_Acc:
	                    return MeasurementConfigTypeEx.TCS_Acc;
	                case MeasurementConfigType.TCS_Vel:
	                    return MeasurementConfigTypeEx.TCS_Vel;
	                case MeasurementConfigType.TCS_Displ:
	                    return MeasurementConfigTypeEx.TCS_Displ;
	                case MeasurementConfigType.VCS_TDR:
	                    return MeasurementConfigTypeEx.VCS_TDR;
	                case MeasurementConfigType.VCS_TTH:
	                    return MeasurementConfigTypeEx.VCS_TTH;
	                case MeasurementConfigType.VCS_EDR:
	                    return MeasurementConfigTypeEx.VCS_EDR;
	                case MeasurementConfigType.VCS_AcousticControl:
	                    return MeasurementConfigTypeEx.VCS_AcousticControl;


	                case MeasurementConfigType.RT_FFT:
	                    return MeasurementConfigTypeEx.RT_FFT;
	                case MeasurementConfigType.RT_DataCondation:
	                    return MeasurementConfigTypeEx.RT_DataCondation;
	                case MeasurementConfigType.VCS_MultiSine:
	                    return MeasurementConfigTypeEx.VCS_MultiSine;
	                case MeasurementConfigType.VCS_ShockOnRandom:
	                    return MeasurementConfigTypeEx.VCS_ShockOnRandom;
	                case MeasurementConfigType.MDA_ImportFRF:
	                    return MeasurementConfigTypeEx.MDA_ImportFRF;

	                case MeasurementConfigType.MDA_HammerImpact:
	                    return MeasurementConfigTypeEx.MDA_HammerImpact;
	                case MeasurementConfigType.MDA_MIMO_FRF:
	                    return MeasurementConfigTypeEx.MDA_MIMO_FRF;
	                case MeasurementConfigType.MDA_OMA:
	                    return MeasurementConfigTypeEx.MDA_OMA;
	                case MeasurementConfigType.MDA_MIMO_NormalModes:
	                    return MeasurementConfigTypeEx.MDA_MIMO_NormalModes;
	                case MeasurementConfigType.MDA_MIMO_SSSine:
	                    return MeasurementConfigTypeEx.MDA_MIMO_SSSine;
	                case MeasurementConfigType.MDA_COCOHammerImpact:
	                    return MeasurementConfigTypeEx.MDA_COCOHammerImpact;
	                case MeasurementConfigType.MDA_COCOOMA:
	                    return MeasurementConfigTypeEx.MDA_COCOOMA;
	                case MeasurementConfigType.MIMO_Random:
	                    return MeasurementConfigTypeEx.MIMO_Random;
	                case MeasurementConfigType.MIMO_Sine:
	                    return MeasurementConfigTypeEx.MIMO_Sine;
	                case MeasurementConfigType.MESA_Random:
	                    return MeasurementConfigTypeEx.MESA_Random;
	                case MeasurementConfigType.MESA_Sine:
	                    return MeasurementConfigTypeEx.MESA_Sine;
	                case MeasurementConfigType.MESA_RORSOR:
	                    return MeasurementConfigTypeEx.MESA_RORSOR;
	                case MeasurementConfigType.MIMO_Shock:
	                    return MeasurementConfigTypeEx.MIMO_Shock;
	                case MeasurementConfigType.MIMO_TTH:
	                    return MeasurementConfigTypeEx.MIMO_TTH;
	                case MeasurementConfigType.MIMO_TWR:
	                    return MeasurementConfigTypeEx.MIMO_TWR;
	                case MeasurementConfigType.MIMO_SRS:
	                    return MeasurementConfigTypeEx.MIMO_SRS;

	                case MeasurementConfigType.THV_Random:
	                    return MeasurementConfigTypeEx.THV_Random;
	                case MeasurementConfigType.THV_Sine:
	                    return MeasurementConfigTypeEx.THV_Sine;
	                case MeasurementConfigType.THV_Shock:
	                    return MeasurementConfigTypeEx.THV_Shock;
	                case MeasurementConfigType.THV_TDR:
	                    return MeasurementConfigTypeEx.THV_TDR;
	                case MeasurementConfigType.THV_RORSOR:
	                    return MeasurementConfigTypeEx.THV_SORROR;
	                case MeasurementConfigType.THV_TTH:
	                    return MeasurementConfigTypeEx.THV_TTH;
	                case MeasurementConfigType.THV_SRS:
	                    return MeasurementConfigTypeEx.THV_SRS;
	                case MeasurementConfigType.THV_RSTD:
	                    return MeasurementConfigTypeEx.THV_RSTD;
	                case MeasurementConfigType.THV_SineOscillator:
	                    return MeasurementConfigTypeEx.THV_SineOscillator;
	                case MeasurementConfigType.THV_MultiSine:
	                    return MeasurementConfigTypeEx.THV_MultiSine;
	                case MeasurementConfigType.THV_ShockOnRandom:
	                    return MeasurementConfigTypeEx.THV_ShockOnRandom;
	                case MeasurementConfigType.THV_THC:
	                    return MeasurementConfigTypeEx.THV_THC;

	                case MeasurementConfigType.THV_HaltHass:
	                    return MeasurementConfigTypeEx.THV_HaltHass;
	                case MeasurementConfigType.VCS_SineBeatSeismic:
	                    return MeasurementConfigTypeEx.VCS_SineBeatSeismic;
	                case MeasurementConfigType.THV_Earthquake:
	                    return MeasurementConfigTypeEx.THV_Earthquake;
	                case MeasurementConfigType.VCS_ResonantSearch:
	                    return MeasurementConfigTypeEx.VCS_ResonantSearch;

	                case MeasurementConfigType.MDOF_Random:
	                    return MeasurementConfigTypeEx.MDOF_Random;
	                case MeasurementConfigType.MDOF_Sine:
	                    return MeasurementConfigTypeEx.MDOF_Sine;
	                case MeasurementConfigType.MDOF_TWR:
	                    return MeasurementConfigTypeEx.MDOF_TWR;

	                case MeasurementConfigType.MIMO_SOR:
	                    return MeasurementConfigTypeEx.MIMO_SOR;
	                case MeasurementConfigType.SixDOF_Random:
	                    return MeasurementConfigTypeEx.SixDOF_Random;
	                case MeasurementConfigType.SixDOF_Sine:
	                    return MeasurementConfigTypeEx.SixDOF_Sine;
	                case MeasurementConfigType.SixDOF_TWR:
	                    return MeasurementConfigTypeEx.SixDOF_TWR;

	                case MeasurementConfigType.VCS_SBD:
	                    return MeasurementConfigTypeEx.VCS_SBD;
	                // These two base types map back to extended types, but GetMCTypeByMCExType has
	                // no case for them and sends them to None.
	                case MeasurementConfigType.SSQ_JJG948:
	                    return MeasurementConfigTypeEx.SSQ_JJG948;
	                case MeasurementConfigType.SSQ_JJG1174:
	                    return MeasurementConfigTypeEx.SSQ_JJG1174;

	                // Any base type not listed, including None, gives
	                // MeasurementConfigTypeEx.None.
	                default:
	                    return MeasurementConfigTypeEx.None;
	            }
	        }

	        /// <summary>
	        /// Maps to the base type first and asks IsVCSSystem of that; extended types with no
	        /// forward case are tested as None.
	        /// </summary>
	        public static bool IsVCSCategory(MeasurementConfigTypeEx mcte)
	        {
	            return GetMCTypeByMCExType(mcte).IsVCSSystem();
	        }

	        /// <summary>
	        /// Maps the integer codes 1 to 4 onto four base types, e.g. 3 gives VCS_Sine.
	        /// </summary>
	        public static MeasurementConfigType ToEDMMeasureType(int type)
	        {
	            switch (type)
	            {
	                case 1:
	                    return MeasurementConfigType.CSA_FFT;
	                case 2:
	                    return MeasurementConfigType.VCS_Random;
	                case 3:
	                    return MeasurementConfigType.VCS_Sine;
	                case 4:
	                    return MeasurementConfigType.VCS_Shock;
	            }

	            // Any other integer, including 0 and negatives, gives None.
	            return MeasurementConfigType.None;
	        }
	    }
}
