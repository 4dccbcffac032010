/*
 * Holds lookup tables that turn enum options into display text, plus one function that turns
 * sample-rate codes into hertz. Most fields come in pairs: an array of enum values and a string
 * array of equal length, where the label at each index describes the value at that index.
 * GetEnumPairs zips such a pair into a list of tuples. GetFilterSamplingRate maps each
 * SampleRateType to a float rate, using a switch whose cases follow the order of
 * FilterSamplingRateTypes and FilterSamplingRateSource. The arrays are static readonly, so the
 * field references cannot be reassigned, but any caller can still overwrite elements, and every
 * later reader sees the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Common
{
    /// <summary>
    /// Static, so it is never instantiated; every array below is initialized before any of them is
    /// first read and is then shared by all callers. When adding an option, put the enum value and
    /// its label at the same index in both arrays of the pair. GetEnumPairs matches them only by
    /// position and returns an empty list when the lengths differ, so a label added to one side
    /// only makes the whole pair vanish from any list built with it.
    /// </summary>
    public static class ConstantEnumList
    {
        /// <summary>
        /// Translates a SampleRateType into its rate in hertz. For example, Rate51_2K yields 51200
        /// and Rate62_5Hz yields 62.5. Any value without a case, including an integer cast to the
        /// enum that matches no member, falls to the default and returns float.NaN instead of
        /// throwing. Callers must test the result with float.IsNaN, because NaN compares unequal to
        /// everything, itself included, so a check such as result == float.NaN is false even for
        /// the NaN result.
        /// </summary>
        public static float GetFilterSamplingRate(SampleRateType type)
        {
            // The cases run from the fastest rate down in the same order as
            // FilterSamplingRateTypes, so entry i of that array maps here to the rate whose label
            // sits at entry i of FilterSamplingRateSource. For example, index 3 gives Rate51_2K,
            // 51200 and "51.2KHz". Every value is half of the value three cases above it, so each
            // halving of the rate is split into three steps of 0.8, 0.78125 and 0.8, whose product
            // is 0.5.
            switch (type)
            {
                // First of three interleaved halving chains: 102400 continues every third case as
                // 51200, 25600, 12800 and so on down to 0.781. The next line's 81920 starts the
                // second chain, which ends at 0.625, and 64000 starts the third, which ends at
                // 0.488.
                case SampleRateType.Rate102_4K: return 102400f;
                // 81920 = 102400 × 0.8. Its chain halves through 40960, 20480, 10240 and 5120 and
                // stays exact down to 0.625, since every member is 1.25 times a power of two
                // (81920 = 1.25 × 65536), which a float stores without error.
                case SampleRateType.Rate81_92K: return 81920f;
                // 64000 = 81920 × 0.78125, the middle step of each halving: 0.8 × 0.78125 × 0.8 =
                // 0.5. Its chain passes 32000, 16000 and so on, reaches 62.5, 31.25 and 15.625
                // exactly, then needs rounding once the halvings go past three decimals.
                case SampleRateType.Rate64K: return 64000f;
                // 51200 = 102400 / 2, three cases after it. Sixteen halvings after 102400 this
                // chain reaches 1.5625, which the case further down stores rounded as 1.563.
                case SampleRateType.Rate51_2K: return 51200f;
                // 40960 = 81920 / 2, second member of the chain that stays exact all the way down.
                case SampleRateType.Rate40_96K: return 40960f;
                // 32000 = 64000 / 2, which is also 40960 × 0.78125, the middle step of the next
                // halving.
                case SampleRateType.Rate32K: return 32000f;
                // 25600 = 51200 / 2 = 102400 / 4; it starts the next triple 25600, 20480, 16000,
                // which repeats the first triple at one quarter of its size.
                case SampleRateType.Rate25_6K: return 25600f;
                // 20480 = 40960 / 2 = 25600 × 0.8.
                case SampleRateType.Rate20_48K: return 20480f;
                // 16000 = 32000 / 2. This chain holds the round decimal rates 16000, 8000, 4000,
                // 2000, 1000, 500, 250 and 125.
                case SampleRateType.Rate16K: return 16000f;
                // 12800 = 25600 / 2, on the 102400 chain.
                case SampleRateType.Rate12_8K: return 12800f;
                // 10240 = 20480 / 2, also 1.25 × 8192, so it is exact like every member of the
                // 81920 chain.
                case SampleRateType.Rate10_24K: return 10240f;
                // 8000 = 64000 / 8, three halvings down its chain.
                case SampleRateType.Rate8K: return 8000f;
                case SampleRateType.Rate6_4K: return 6400f;
                // 5120 = 10240 / 2; labels for this case and the ones above it use the KHz suffix
                // in FilterSamplingRateSource.
                case SampleRateType.Rate5_12K: return 5120f;
                case SampleRateType.Rate4K: return 4000f;
                case SampleRateType.Rate3_2K: return 3200f;
                case SampleRateType.Rate2_56K: return 2560f;
                // 2000 = 4000 / 2 on the 64000 chain.
                case SampleRateType.Rate2K: return 2000f;
                case SampleRateType.Rate1_6K: return 1600f;
                // 1280 = 2560 / 2 on the 81920 chain.
                case SampleRateType.Rate1_28K: return 1280f;
                // 1000 = 64000 / 64. Its label "1KHz" is the last to use KHz; the next case, 800,
                // is the first whose label uses Hz.
                case SampleRateType.Rate1K: return 1000f;
                // 800 = 1600 / 2 on the 102400 chain; from here down the matching labels give the
                // value in Hz with up to three decimals.
                case SampleRateType.Rate800Hz: return 800f;
                case SampleRateType.Rate640Hz: return 640f;
                case SampleRateType.Rate500Hz: return 500f;
                case SampleRateType.Rate400Hz: return 400f;
                case SampleRateType.Rate320Hz: return 320f;
                // 250 = 500 / 2 on the 64000 chain.
                case SampleRateType.Rate250Hz: return 250f;
                case SampleRateType.Rate200Hz: return 200f;
                case SampleRateType.Rate160Hz: return 160f;
                // 125 = 250 / 2, the last integer on the 64000 chain; its next member, 62.5, is
                // not an integer.
                case SampleRateType.Rate125Hz: return 125f;
                // 100 = 200 / 2 on the 102400 chain; its integers run down to 25, after which 12.5
                // follows.
                case SampleRateType.Rate100Hz: return 100f;
                // 80 = 81920 / 1024. This chain reaches its last integer, 5, at 81920 / 16384.
                case SampleRateType.Rate80Hz: return 80f;
                // 62.5 = 64000 / 1024, the first non-integer rate. It and the next two members of
                // its chain, 31.25 and 15.625, are exact binary fractions, so the float holds them
                // without error.
                case SampleRateType.Rate62_5Hz: return 62.5f;
                case SampleRateType.Rate50Hz: return 50f;
                case SampleRateType.Rate40Hz: return 40f;
                // 31.25 = 62.5 / 2, exact.
                case SampleRateType.Rate31_25Hz: return 31.25f;
                case SampleRateType.Rate25Hz: return 25f;
                case SampleRateType.Rate20Hz: return 20f;
                // 15.625 = 64000 / 4096, the last exact value on its chain; halving again gives
                // 7.8125, which needs four decimals.
                case SampleRateType.Rate15_625Hz: return 15.625f;
                // 12.5 = 25 / 2, exact, and the first non-integer of the 102400 chain.
                case SampleRateType.Rate12_5Hz: return 12.5f;
                case SampleRateType.Rate10Hz: return 10f;
                // 15.625 / 2 = 7.8125 is stored rounded to three decimals as 7.813, matching the
                // "7.813Hz" label. A caller that computes 15.625f / 2 gets 7.8125f, which does not
                // equal this value.
                case SampleRateType.Rate7_813Hz: return 7.813f;
                // 6.25 = 12.5 / 2, still exact; its chain's member three cases down, 3.125, is
                // exact too.
                case SampleRateType.Rate6_25Hz: return 6.25f;
                // 5 = 10 / 2, the last integer of the 81920 chain; below it, 2.5, 1.25 and 0.625
                // stay exact.
                case SampleRateType.Rate5Hz: return 5f;
                // 7.8125 / 2 = 3.90625 is stored as 3.906. Rounding to three places cuts off 25
                // here, so it goes down, while 7.8125 went up to 7.813 because the cut-off digit
                // was a 5.
                case SampleRateType.Rate3_906Hz: return 3.906f;
                // 3.125 = 6.25 / 2, exact with three decimals; halving it once more gives 1.5625,
                // which is not.
                case SampleRateType.Rate3_125Hz: return 3.125f;
                // 2.5 = 5 / 2, exact.
                case SampleRateType.Rate2_5Hz: return 2.5f;
                // 3.90625 / 2 = 1.953125 is stored rounded down to 1.953, matching its label.
                case SampleRateType.Rate1_953Hz: return 1.953f;
                // 3.125 / 2 = 1.5625 is stored rounded up to 1.563, so twice this value is 3.126
                // rather than the 3.125 of the case three lines up.
                case SampleRateType.Rate1_563Hz: return 1.563f;
                // 1.25 = 81920 / 65536, exact; the 0.625 case below halves it.
                case SampleRateType.Rate1_25Hz: return 1.25f;
                // 1.25 / 1.28 = 0.9766, rounded like the label "0.977Hz"; the enum name reads 0_927.
                case SampleRateType.Rate0_927Hz: return 0.977f;
                // 1.5625 / 2 = 0.78125 is stored as 0.781. Halving the stored 1.563 above gives
                // 0.7815 instead, so deriving a slow rate from the next faster rounded one does
                // not reproduce these values.
                case SampleRateType.Rate0_781Hz: return 0.781f;
                // 0.625 = 1.25 / 2 = 5/8, the only value below one in this switch that a float
                // holds exactly.
                case SampleRateType.Rate0_625Hz: return 0.625f;
                // 64000 / 131072 = 0.48828125 is stored as 0.488. It is the slowest rate and the
                // last entry in both FilterSamplingRateTypes and FilterSamplingRateSource.
                case SampleRateType.Rate0_488Hz: return 0.488f;
                // Reached by any SampleRateType without a case above. NaN rather than zero means
                // later arithmetic yields NaN too, instead of, say, dividing by a zero rate and
                // getting infinity.
                default: return float.NaN;
            }
        }

        /// <summary>
        /// Zips two parallel arrays into a list of (value, label) tuples, pairing element i of
        /// enumValues with element i of enumDisplayValue. For example, vcsOverlapRatioTypes with
        /// vcsOverlapRatioNames gives four tuples, the second being (Overlap50, "50%"). T has no
        /// constraint, so any array can be paired with labels, not only enums.
        /// </summary>
        public static List<Tuple<T, string>> GetEnumPairs<T>(T[] enumValues, string[] enumDisplayValue)
        {
            // Each call builds a fresh list, so callers may sort or edit it without touching the
            // static arrays. The tuples hold the element values, and the strings are shared
            // references, which cannot change because strings are immutable.
            List<Tuple<T, string>> pairs = new List<Tuple<T, string>>();
            // A null array or a length mismatch yields an empty list rather than an exception or
            // null, so a pair whose arrays fall out of step disappears from the result without any
            // error. Two empty arrays also give an empty list. Duplicate values or duplicate
            // labels are kept as they come, with no de-duplication.
            if (enumValues != null && enumDisplayValue != null && enumValues.Length == enumDisplayValue.Length)
            {
                // The loop runs over enumValues.Length, which the guard has made equal to
                // enumDisplayValue.Length, so indexing the second array stays in range.
                for (int i = 0; i < enumValues.Length; i++)
                {
                    // Tuple.Create infers Tuple<T, string>; Item1 is the value and Item2 the
                    // label, and the list keeps the order of the source arrays.
                    pairs.Add(Tuple.Create(enumValues[i], enumDisplayValue[i]));
                }
            }
            // Never null: the result is either the filled list or the empty one left by a failed
            // guard.
            return pairs;
        }

        /// <summary>
        /// Four VCSOverlapRatioType options in rising overlap, aligned by index with
        /// vcsOverlapRatioNames, so index 3 is Overlap875 and "87.5%". This is a different enum
        /// from OverlapType and OverlappingRatio further down, so indices do not carry across those
        /// three lists.
        /// </summary>
        public static readonly VCSOverlapRatioType[] vcsOverlapRatioTypes = new VCSOverlapRatioType[]
        {

          VCSOverlapRatioType.NoOverlap,
          VCSOverlapRatioType.Overlap50,
          VCSOverlapRatioType.Overlap75,
          VCSOverlapRatioType.Overlap875

        };
        /// <summary>
        /// Labels for vcsOverlapRatioTypes, also four long. Only the first is spelled out as "No
        /// overlap"; the rest are bare percentages. Changing the count here without the value array
        /// makes GetEnumPairs return nothing for this pair.
        /// </summary>
        public static readonly string[] vcsOverlapRatioNames = new string[]
        {

          "No overlap",
          "50%",
          "75%",
          "87.5%"

        };


        /// <summary>
        /// Four VCSControlStrategyType options; index 3 is the member Minmum, which
        /// vcsControlStrategyNames shows as "Minimum". The trailing comma after the last entry is
        /// allowed by C# and adds no element.
        /// </summary>
        public static readonly VCSControlStrategyType[] vcsControlStrategyTypes = new VCSControlStrategyType[]
        {

          VCSControlStrategyType.SingleChannel,
          VCSControlStrategyType.WeightedAverage,
          VCSControlStrategyType.Maximum,
          VCSControlStrategyType.Minmum,

        };
        /// <summary>
        /// Labels aligned with vcsControlStrategyTypes: "Single channel", "Weighted average",
        /// "Maximum" and "Minimum" at indices 0 to 3. They are in sentence case, unlike most
        /// title-case labels in this class.
        /// </summary>
        public static readonly string[] vcsControlStrategyNames = new string[]
        {

          "Single channel",
          "Weighted average",
          "Maximum",
          "Minimum"

        };

        /// <summary>
        /// Three AnalogProtoType options. The trailing comma after Elliptic does not create a
        /// fourth entry, so the count stays three and matches analogProtoNames.
        /// </summary>
        public static readonly AnalogProtoType[] analogProtoTypes = new AnalogProtoType[]
        {
          AnalogProtoType.ButterWorth,
          AnalogProtoType.Chebyshev,
          AnalogProtoType.Elliptic,      
        };
        /// <summary>
        /// Labels for analogProtoTypes. "Butterworth" at index 0 pairs with the member ButterWorth,
        /// so the display text and the member name differ only in letter case.
        /// </summary>
        public static readonly string[] analogProtoNames = new string[]
        {      
            "Butterworth",
            "Chebyshev",
            "Elliptic",         
        };

        /// <summary>
        /// Four TriggerCompareType options aligned with triggerCompareTypeNames, whose text states
        /// each comparison between the trigger level and the low and high thresholds. The member
        /// names use Val, Low and High for the same three quantities.
        /// </summary>
        public static readonly TriggerCompareType[] triggerCompareType = new TriggerCompareType[]
        {
          TriggerCompareType.Val_Less_Low,
          TriggerCompareType.Val_Larger_High,
          TriggerCompareType.Low_Less_Val_Less_High,
          TriggerCompareType.Val_Larger_High_Or_Val_Less_Low,      
        };
        /// <summary>
        /// As these labels are written, with a low threshold of 1 and a high threshold of 5: a
        /// level of 3 satisfies only the third condition, a level of 6 the second and fourth, and a
        /// level of 0 the first and fourth. All comparisons in the text are strict, so a level
        /// equal to either threshold satisfies none of the four.
        /// </summary>
        public static readonly string[] triggerCompareTypeNames = new string[]
        {        
            "Trigger Level < Low Threshold",
            "Trigger Level > High Threshold",
            "Low Threshold < Trigger Level < High Threshold",
            "Trigger Level> High Threshold Or Trigger Level < Low Threshold",        
        };

        #region SAD
        /// <summary>
        /// Six AcquisitionMode options aligned with acquisitionModeNames. The members ManualRearam
        /// and AutoRearm at indices 4 and 5 pair with "Manual-Arm Trigger" and "Auto-Arm Trigger".
        /// SLMAcquistionMode further down is a separate enum offering only two choices.
        /// </summary>
        public static readonly AcquisitionMode[] acquisitionMode = new AcquisitionMode[] {
                                                   AcquisitionMode.FreeRun,
                                                   AcquisitionMode.Continuous,                                                  
                                                   AcquisitionMode.SingleShotWithoutTrigger,//single shot without trigger
                                                   AcquisitionMode.SingleShotWithTrigger,
                                                   AcquisitionMode.ManualRearam,//manual arm
                                                   AcquisitionMode.AutoRearm,
                                                      };
        /// <summary>
        /// Labels aligned with acquisitionMode. At index 1, Continuous shows as "Continuous after
        /// Trigger", so the label carries more than the member name does.
        /// </summary>
        public static readonly string[] acquisitionModeNames = new string[] {
                                                  "Free Run",
                                                  "Continuous after Trigger",
                                                  "Single Shot without Trigger",//single shot without trigger
                                                  "Single Shot with Trigger",
                                                  "Manual-Arm Trigger",//manual arm
                                                  "Auto-Arm Trigger",
                                                      };
        /// <summary>
        /// Nine _FilterType options: four adjustable band shapes, their four Fixed counterparts in
        /// the same order, then AllPass. So for k from 0 to 3, indices k and k + 4 name the same
        /// band shape, for example LowPass at 0 and FixedLowPass at 4.
        /// </summary>
        public static readonly _FilterType[] filterTypes = new _FilterType[] {
                                                  _FilterType.LowPass,
                                                  _FilterType.HighPass,
                                                  _FilterType.BandPass,
                                                  _FilterType.BandStop,
                                                  _FilterType.FixedLowPass,
                                                  _FilterType.FixedHighPass,
                                                  _FilterType.FixedBandPass,
                                                  _FilterType.FixedBandStop,
                                                  _FilterType.AllPass,
                                                  };
        /// <summary>
        /// Labels for filterTypes in the same order. Index 8, "All Pass(No Band Filter)", is the
        /// only one that names no band.
        /// </summary>
        public static readonly string[] filterTypeNames = new string[] {
                                                  "Low Pass",
                                                  "High Pass",
                                                  "Band Pass",
                                                  "Band Stop",
                                                  "Fixed Low Pass",
                                                  "Fixed High Pass",
                                                  "Fixed Band Pass",
                                                  "Fixed Band Stop",
                                                  "All Pass(No Band Filter)",
                                                  };
        /// <summary>
        /// Four labels with no value array beside them, so callers use them by position rather than
        /// through GetEnumPairs. Index 0 is "None", and the other three, as the text reads, name
        /// FIR design methods and IIR.
        /// </summary>
        public static readonly string[] arrString_ModuleType = new string[] { "None", "FIR(Window)", "FIR(Remez)", "IIR" };
        /// <summary>
        /// Six labels with no value array beside them. The ratio at index k is 1:2^k: index 3 reads
        /// 1:8, index 5 reads 1:32, and index 0, factor 2^0 = 1, reads "No decimation". Every ratio
        /// after index 0 is marked FIR.
        /// </summary>
        public static readonly string[] decimationNames = new string[] {
                                                    "No decimation",
                                                    "1:2 decimation (FIR)",
                                                    "1:4 decimation (FIR)",
                                                    "1:8 decimation (FIR)",
                                                    "1:16 decimation (FIR)",
                                                    "1:32 decimation (FIR)",                                                            
                                                };
        /// <summary>
        /// Five NVHFilterType options, None and Unknown first and three band shapes after them,
        /// aligned with nvhFilterTypeNames. This is a separate enum from _FilterType above, so
        /// LowPass is index 2 here but index 0 in filterTypes.
        /// </summary>
        public static readonly NVHFilterType[] nvhFilterTypes = new NVHFilterType[] { 
                                                   NVHFilterType.None,
                                                   NVHFilterType.Unknown,
                                                   NVHFilterType.LowPass,
                                                   NVHFilterType.HighPass,
                                                   NVHFilterType.BandPass,                                                  
                                                  };
        /// <summary>
        /// Labels aligned with nvhFilterTypes. They are in sentence case ("Low pass"), whereas
        /// filterTypeNames uses title case for the same shapes.
        /// </summary>
        public static readonly string[] nvhFilterTypeNames = new string[] {
                                                   "None",
                                                   "Unknown",                                                   
                                                   "Low pass",
                                                   "High pass",
                                                   "Band pass",
                                                 };
        /// <summary>
        /// Twenty-three _NVHType options aligned with nvhName. The five Octave variants sit at
        /// indices 18 to 22, and index 18 is OctaveAutopowerSpectrum. Inserting an entry anywhere
        /// shifts every later index, so the label must go in at the same position.
        /// </summary>
        public static readonly _NVHType[] nvhType = new _NVHType[] {
                                                   _NVHType.Equidistant,                                                  
                                                   _NVHType.NonEquidistant,
                                                   _NVHType.ComplexSpectrum,
                                                   _NVHType.AutopowerSpectrum,
                                                   _NVHType.CrosspowerSpectrum, 
                                                   _NVHType.ComplexOrderSpectrum,
                                                   _NVHType.OrderAutopowerSpectrum,                                                  
                                                   _NVHType.OrderCrosspowerSpectrum,                                                                                                    
                                                   _NVHType.Autocorrelation,
                                                   _NVHType.Crosscorrelation,
                                                   _NVHType.FrequencyResponseSpectrum,
                                                   _NVHType.ImpulseResponse,
                                                   _NVHType.OrderResponseSpectrum,
                                                   _NVHType.OrderImpulseResponse,                                                  
                                                   _NVHType.ShockResponseSpectrum,
                                                   _NVHType.Coherence, 
                                                   _NVHType.OrderCoherence,
                                                   _NVHType.Cepstrum,
                                                   _NVHType.OctaveAutopowerSpectrum,
                                                   _NVHType.OctaveCrosspowerSpectrum,
                                                   _NVHType.OctaveFrequencyResponseSpectrum,                                                 
                                                   _NVHType.OctaveShockResponseSpectrum,
                                                   _NVHType.OctaveCoherence, 
                                                  };

        /// <summary>
        /// Twenty-three labels, one per nvhType entry at the same index; for example, index 10 is
        /// "Frequency Response Spectrum". Every label is its member name split into words, except
        /// index 1, "Non-equidistant", which adds a hyphen and a lower-case second part.
        /// </summary>
        public static readonly string[] nvhName = new string[]{
                                                    "Equidistant" ,
                                                    "Non-equidistant",
                                                    "Complex Spectrum",
                                                    "Autopower Spectrum",
                                                    "Crosspower Spectrum",
                                                    "Complex Order Spectrum",
                                                    "Order Autopower Spectrum",
                                                    "Order Crosspower Spectrum",
                                                    "Autocorrelation",
                                                    "Crosscorrelation",
                                                    "Frequency Response Spectrum",
                                                    "Impulse Response",
                                                    "Order Response Spectrum",
                                                    "Order Impulse Response",
                                                    "Shock Response Spectrum",
                                                    "Coherence",
                                                    "Order Coherence",
                                                    "Cepstrum",
                                                    "Octave Autopower Spectrum",
                                                    "Octave Crosspower Spectrum",                                                    
                                                    "Octave Frequency Response Spectrum",                                                                                                   
                                                    "Octave Shock Response Spectrum",
                                                    "Octave Coherence",
                                                 };
        /// <summary>
        /// Sixteen _AcqCalcMethod options, from Undefined at index 0 to User at index 15, aligned
        /// with acqCalcNames. The blank lines before the closing brace add no entries.
        /// </summary>
        public static readonly _AcqCalcMethod[] acqCalcMtds = new _AcqCalcMethod[] { 
                                                    _AcqCalcMethod.Undefined,                                                 
                                                    _AcqCalcMethod.OverallLevel,                                                    
                                                    _AcqCalcMethod.VariableBlocked,
                                                    _AcqCalcMethod.Kalman,
                                                    _AcqCalcMethod.SoundIntensity,
                                                    _AcqCalcMethod.StationaryLoudness,
                                                    _AcqCalcMethod.InstationaryLoudness,
                                                    _AcqCalcMethod.Roughness, 
                                                    _AcqCalcMethod.FluctuationStrength,                                                   
                                                    _AcqCalcMethod.Sharpness, 
                                                    _AcqCalcMethod.ArticulationIndexOpen,
                                                    _AcqCalcMethod.ArticulationIndexClosed,
                                                    _AcqCalcMethod.SpeechInterferenceLevel,
                                                    _AcqCalcMethod.Impulsiveness,
                                                    _AcqCalcMethod.PrincipalComponentAnalysis,
                                                    _AcqCalcMethod.User,                                                                                                    
                                                                                 
                                                };
        /// <summary>
        /// Labels for acqCalcMtds. Each is the member name split at its capitals; for example,
        /// ArticulationIndexOpen at index 10 becomes "Articulation Index Open". The trailing blank
        /// lines leave the count at sixteen.
        /// </summary>
        public static readonly string[] acqCalcNames = new string[]{ 
                                                    "Undefined",                                                    
                                                    "Overall Level",                                                    
                                                    "Variable Blocked",
                                                    "Kalman",
                                                    "Sound Intensity",
                                                    "Stationary Loudness",
                                                    "Instationary Loudness",
                                                    "Roughness",
                                                    "Fluctuation Strength",                                                   
                                                    "Sharpness", 
                                                    "Articulation Index Open",
                                                    "Articulation Index Closed",
                                                    "Speech Interference Level", 
                                                    "Impulsiveness", 
                                                    "Principal Component Analysis", 
                                                    "User",                                                                                                    
                                                                                 
                                                 };
        /// <summary>
        /// Four _SpectrumFormat options with two label arrays of the same length after them.
        /// spectFmtNames spells the formats out and spectFmtODSNames gives short forms, so either
        /// can be passed to GetEnumPairs with this array.
        /// </summary>
        public static readonly _SpectrumFormat[] spectFmt = new _SpectrumFormat[] { 
                                                 _SpectrumFormat.Linear,                                                 
                                                 _SpectrumFormat.Power,
                                                 _SpectrumFormat.PSD,
                                                 _SpectrumFormat.ESD                                                                                                  
                                                                 
                                                };
        /// <summary>
        /// Long labels for spectFmt. Index 2, "Power Spectrum Density", pairs with PSD, and index
        /// 3, "Energy Spectrum Density", pairs with ESD.
        /// </summary>
        public static readonly string[] spectFmtNames = new string[]{ 
                                                "Linear Spectrum",
                                                "Power Spectrum",
                                                "Power Spectrum Density",
                                                "Energy Spectrum Density"                                                
                                                };
        /// <summary>
        /// Short labels in the same order as spectFmt and spectFmtNames. Each equals its member
        /// name, so index 2 is "PSD" for _SpectrumFormat.PSD.
        /// </summary>
        public static readonly string[] spectFmtODSNames = new string[]{ 
                                                "Linear",
                                                "Power",
                                                "PSD",
                                                "ESD"                                                
                                                };
        /// <summary>
        /// Seven _AcousticWeighting options, with Linear first and Undefined last, aligned with
        /// weightingNames.
        /// </summary>
        public static readonly _AcousticWeighting[] weightings = new _AcousticWeighting[] {
                                                     _AcousticWeighting.Linear,
                                                     _AcousticWeighting.A,
                                                     _AcousticWeighting.B,
                                                     _AcousticWeighting.C,
                                                     _AcousticWeighting.D,
                                                     _AcousticWeighting.AB,     
                                                     _AcousticWeighting.Undefined                                                                          
                                                                 };
        /// <summary>
        /// Labels for weightings, identical to the member names; index 5 is "AB" for
        /// _AcousticWeighting.AB.
        /// </summary>
        public static readonly string[] weightingNames = new string[] { 
                                                    "Linear",
                                                    "A",
                                                    "B",
                                                    "C",
                                                    "D",
                                                    "AB",                                                 
                                                    "Undefined"
                                                                };
        /// <summary>
        /// 109 entries: Overall and Weighting at indices 0 and 1, then 107 sixth-octave bands
        /// rising from 0.1 to 20000. There are twenty bands in each decade from 0.1 up to 10000,
        /// giving 100, plus seven from 10000 to 20000. The entries are aligned with
        /// octTimeTraceBand6Names.
        /// </summary>
        public static readonly OctTimeTraceBand6[] octTimeTraceBand6 = new OctTimeTraceBand6[] {
                                                     OctTimeTraceBand6.Overall,
                                                     OctTimeTraceBand6.Weighting,
                                                     OctTimeTraceBand6.DataDot1,
                                                     OctTimeTraceBand6.DataDot112,
                                                     OctTimeTraceBand6.DataDot125,
                                                     OctTimeTraceBand6.DataDot14,
                                                     OctTimeTraceBand6.DataDot16,
                                                     OctTimeTraceBand6.DataDot18,
                                                     OctTimeTraceBand6.DataDot2,
                                                     OctTimeTraceBand6.DataDot224,
                                                     OctTimeTraceBand6.DataDot25,
                                                     OctTimeTraceBand6.DataDot28,
                                                     OctTimeTraceBand6.DataDot315,
                                                     OctTimeTraceBand6.DataDot355,
                                                     OctTimeTraceBand6.DataDot4,
                                                     OctTimeTraceBand6.DataDot45,
                                                     OctTimeTraceBand6.DataDot5,
                                                     OctTimeTraceBand6.DataDot56,
                                                     OctTimeTraceBand6.DataDot63,
                                                     OctTimeTraceBand6.DataDot71,
                                                     OctTimeTraceBand6.DataDot8,
                                                     OctTimeTraceBand6.DataDot9,
                                                     OctTimeTraceBand6.Data1,
                                                     OctTimeTraceBand6.Data1Dot12,
                                                     OctTimeTraceBand6.Data1Dot25,
                                                     OctTimeTraceBand6.Data1Dot4,
                                                     OctTimeTraceBand6.Data1Dot6,
                                                     OctTimeTraceBand6.Data1Dot8,
                                                     OctTimeTraceBand6.Data2,
                                                     OctTimeTraceBand6.Data2Dot24,
                                                     OctTimeTraceBand6.Data2Dot5,
                                                     OctTimeTraceBand6.Data2Dot8,
                                                     OctTimeTraceBand6.Data3Dot15,
                                                     OctTimeTraceBand6.Data3Dot55,
                                                     OctTimeTraceBand6.Data4,    
                                                     OctTimeTraceBand6.Data4Dot5,
                                                     OctTimeTraceBand6.Data5,
                                                     OctTimeTraceBand6.Data5Dot6,
                                                     OctTimeTraceBand6.Data6Dot3,
                                                     OctTimeTraceBand6.Data7Dot1,
                                                     OctTimeTraceBand6.Data8,
                                                     OctTimeTraceBand6.Data9,
                                                     OctTimeTraceBand6.Data10,
                                                     OctTimeTraceBand6.Data11Dot2,
                                                     OctTimeTraceBand6.Data12Dot5,
                                                     OctTimeTraceBand6.Data14,
                                                     OctTimeTraceBand6.Data16,
                                                     OctTimeTraceBand6.Data18,
                                                     OctTimeTraceBand6.Data20,
                                                     OctTimeTraceBand6.Data22Dot4,
                                                     OctTimeTraceBand6.Data25,
                                                     OctTimeTraceBand6.Data28,
                                                     OctTimeTraceBand6.Data31Dot5,
                                                     OctTimeTraceBand6.Data35Dot5,
                                                     OctTimeTraceBand6.Data40,
                                                     OctTimeTraceBand6.Data45,
                                                     OctTimeTraceBand6.Data50,
                                                     OctTimeTraceBand6.Data56,
                                                     OctTimeTraceBand6.Data63,
                                                     OctTimeTraceBand6.Data71,
                                                     OctTimeTraceBand6.Data80,
                                                     OctTimeTraceBand6.Data90,
                                                     OctTimeTraceBand6.Data100,
                                                     OctTimeTraceBand6.Data112,
                                                     OctTimeTraceBand6.Data125,
                                                     OctTimeTraceBand6.Data140,
                                                     OctTimeTraceBand6.Data160,
                                                     OctTimeTraceBand6.Data180,
                                                     OctTimeTraceBand6.Data200,
                                                     OctTimeTraceBand6.Data224,
                                                     OctTimeTraceBand6.Data250,
                                                     OctTimeTraceBand6.Data280,
                                                     OctTimeTraceBand6.Data315,
                                                     OctTimeTraceBand6.Data355,
                                                     OctTimeTraceBand6.Data400,
                                                     OctTimeTraceBand6.Data450,
                                                     OctTimeTraceBand6.Data500,
                                                     OctTimeTraceBand6.Data560,
                                                     OctTimeTraceBand6.Data630,
                                                     OctTimeTraceBand6.Data710,
                                                     OctTimeTraceBand6.Data800,
                                                     OctTimeTraceBand6.Data900,
                                                     OctTimeTraceBand6.Data1000,
                                                     OctTimeTraceBand6.Data1120,
                                                     OctTimeTraceBand6.Data1250,
                                                     OctTimeTraceBand6.Data1400,
                                                     OctTimeTraceBand6.Data1600,
                                                     OctTimeTraceBand6.Data1800,
                                                    OctTimeTraceBand6.Data2000,
                                                     OctTimeTraceBand6.Data2240,
                                                     OctTimeTraceBand6.Data2500,
                                                     OctTimeTraceBand6.Data2800,
                                                     OctTimeTraceBand6.Data3150,
                                                     OctTimeTraceBand6.Data3550,
                                                     OctTimeTraceBand6.Data4000,
                                                     OctTimeTraceBand6.Data4500,
                                                     OctTimeTraceBand6.Data5000,
                                                     OctTimeTraceBand6.Data5600,
                                                     OctTimeTraceBand6.Data6300,
                                                     OctTimeTraceBand6.Data7100,
                                                     OctTimeTraceBand6.Data8000,
                                                     OctTimeTraceBand6.Data9000,
                                                     OctTimeTraceBand6.Data10000,
                                                     OctTimeTraceBand6.Data11200,
                                                     OctTimeTraceBand6.Data12500,
                                                     OctTimeTraceBand6.Data14000,
                                                     OctTimeTraceBand6.Data16000,
                                                     OctTimeTraceBand6.Data18000,
                                                     OctTimeTraceBand6.Data20000,
                                        };
        /// <summary>
        /// Labels for octTimeTraceBand6 at the same indices, each the band value as text. Twenty
        /// positions span a decade, so index 2 is "0.1", index 22 is "1" and index 42 is "10".
        /// Every second band is a third-octave band: index 2 + 2k here carries the same text as
        /// index 2 + k in octTimeTraceBand3Names.
        /// </summary>
        public static readonly string[] octTimeTraceBand6Names = new string[] { 
                                                     "Overall",
                                                     "Weighting",
                                                     "0.1",
                                                     "0.112",
                                                     "0.125",
                                                     "0.14",
                                                     "0.16",
                                                     "0.18",
                                                     "0.2",
                                                     "0.224",
                                                     "0.25",
                                                     "0.28",
                                                     "0.315",
                                                     "0.355",
                                                     "0.4",
                                                     "0.45",
                                                     "0.5",
                                                     "0.56",
                                                     "0.63",
                                                     "0.71",
                                                     "0.8",
                                                     "0.9",
                                                     "1",
                                                     "1.12",
                                                     "1.25",
                                                     "1.4",
                                                     "1.6",
                                                     "1.8",
                                                     "2",
                                                     "2.24",
                                                     "2.5",
                                                     "2.8",
                                                     "3.15",
                                                     "3.55",
                                                     "4",
                                                     "4.5",
                                                     "5",
                                                     "5.6",
                                                     "6.3",
                                                     "7.1",
                                                     "8",
                                                     "9",
                                                     "10",
                                                     "11.2",
                                                     "12.5",
                                                     "14",
                                                     "16",
                                                     "18",
                                                     "20",
                                                     "22.4",
                                                     "25",
                                                     "28",
                                                     "31.5",
                                                     "35.5",
                                                     "40",
                                                     "45",
                                                     "50",
                                                     "56",
                                                     "63",
                                                     "71",
                                                     "80",
                                                     "90",
                                                     "100",
                                                     "112",
                                                     "125",
                                                     "140",
                                                     "160",
                                                     "180",
                                                     "200",
                                                     "224",
                                                     "250",
                                                     "280",
                                                     "315",
                                                     "355",
                                                     "400",
                                                     "450",
                                                     "500",
                                                     "560",
                                                     "630",
                                                     "710",
                                                     "800",
                                                     "900",
                                                     "1000",
                                                     "1120",
                                                     "1250",
                                                     "1400",
                                                     "1600",
                                                     "1800",
                                                     "2000",
                                                     "2240",
                                                     "2500",
                                                     "2800",
                                                     "3150",
                                                     "3550",
                                                     "4000",
                                                     "4500",
                                                     "5000",
                                                     "5600",
                                                     "6300",
                                                     "7100",
                                                     "8000",
                                                     "9000",
                                                     "10000",
                                                     "11200",
                                                     "12500",
                                                     "14000",
                                                     "16000",
                                                     "18000",
                                                     "20000"
                                        };
        /// <summary>
        /// 215 entries: Overall, Weighting, then 213 twelfth-octave bands from 0.1 to 20000. There
        /// are forty bands per decade for the five decades up to 10000, giving 200, plus thirteen
        /// from 10000 to 20000. The entries are aligned with octTimeTraceBand12Names.
        /// </summary>
        public static readonly OctTimeTraceBand12[] octTimeTraceBand12 = new OctTimeTraceBand12[] {                                                     
                                                     OctTimeTraceBand12.Overall,
                                                     OctTimeTraceBand12.Weighting,
                                                     OctTimeTraceBand12.DataDot1, 
                                                     OctTimeTraceBand12.DataDot106,
                                                     OctTimeTraceBand12.DataDot112,
                                                     OctTimeTraceBand12.DataDot118,
                                                     OctTimeTraceBand12.DataDot125,
                                                     OctTimeTraceBand12.DataDot132,
                                                     OctTimeTraceBand12.DataDot14,
                                                     OctTimeTraceBand12.DataDot15,
                                                     OctTimeTraceBand12.DataDot16,
                                                     OctTimeTraceBand12.DataDot17,
                                                     OctTimeTraceBand12.DataDot18,
                                                     OctTimeTraceBand12.DataDot19,
                                                     OctTimeTraceBand12.DataDot2,
                                                     OctTimeTraceBand12.DataDot212,
                                                     OctTimeTraceBand12.DataDot224,
                                                     OctTimeTraceBand12.DataDot236,
                                                     OctTimeTraceBand12.DataDot25,
                                                     OctTimeTraceBand12.DataDot265,
                                                     OctTimeTraceBand12.DataDot28,
                                                     OctTimeTraceBand12.DataDot3,
                                                     OctTimeTraceBand12.DataDot315,
                                                     OctTimeTraceBand12.DataDot335,
                                                     OctTimeTraceBand12.DataDot355,
                                                     OctTimeTraceBand12.DataDot375,
                                                     OctTimeTraceBand12.DataDot4,
                                                     OctTimeTraceBand12.DataDot425,
                                                     OctTimeTraceBand12.DataDot45,
                                                     OctTimeTraceBand12.DataDot475,
                                                     OctTimeTraceBand12.DataDot5,
                                                     OctTimeTraceBand12.DataDot53,
                                                     OctTimeTraceBand12.DataDot56,
                                                     OctTimeTraceBand12.DataDot6,
                                                     OctTimeTraceBand12.DataDot63,
                                                     OctTimeTraceBand12.DataDot67,
                                                     OctTimeTraceBand12.DataDot71,
                                                     OctTimeTraceBand12.DataDot75,
                                                     OctTimeTraceBand12.DataDot8,
                                                     OctTimeTraceBand12.DataDot85,
                                                     OctTimeTraceBand12.DataDot9,
                                                     OctTimeTraceBand12.DataDot95,
                                                     OctTimeTraceBand12.Data1,
                                                     OctTimeTraceBand12.Data1Dot06,
                                                     OctTimeTraceBand12.Data1Dot12,
                                                     OctTimeTraceBand12.Data1Dot18,
                                                     OctTimeTraceBand12.Data1Dot25,
                                                     OctTimeTraceBand12.Data1Dot32,
                                                     OctTimeTraceBand12.Data1Dot4,
                                                     OctTimeTraceBand12.Data1Dot5,
                                                     OctTimeTraceBand12.Data1Dot6,
                                                     OctTimeTraceBand12.Data1Dot7,
                                                     OctTimeTraceBand12.Data1Dot8,
                                                     OctTimeTraceBand12.Data1Dot9,
                                                     OctTimeTraceBand12.Data2,
                                                     OctTimeTraceBand12.Data2Dot12,
                                                     OctTimeTraceBand12.Data2Dot24,
                                                     OctTimeTraceBand12.Data2Dot36,
                                                     OctTimeTraceBand12.Data2Dot5,
                                                     OctTimeTraceBand12.Data2Dot65,
                                                     OctTimeTraceBand12.Data2Dot8,
                                                     OctTimeTraceBand12.Data3,
                                                     OctTimeTraceBand12.Data3Dot15,
                                                     OctTimeTraceBand12.Data3Dot35,
                                                     OctTimeTraceBand12.Data3Dot55,
                                                     OctTimeTraceBand12.Data3Dot75,
                                                     OctTimeTraceBand12.Data4,
                                                     OctTimeTraceBand12.Data4Dot25,
                                                     OctTimeTraceBand12.Data4Dot5,
                                                     OctTimeTraceBand12.Data4Dot75,
                                                     OctTimeTraceBand12.Data5,
                                                     OctTimeTraceBand12.Data5Dot3,
                                                     OctTimeTraceBand12.Data5Dot6,
                                                     OctTimeTraceBand12.Data6,
                                                     OctTimeTraceBand12.Data6Dot3,
                                                     OctTimeTraceBand12.Data6Dot7,
                                                     OctTimeTraceBand12.Data7Dot1,
                                                     OctTimeTraceBand12.Data7Dot5,
                                                     OctTimeTraceBand12.Data8,
                                                     OctTimeTraceBand12.Data8Dot5,
                                                     OctTimeTraceBand12.Data9,
                                                     OctTimeTraceBand12.Data9Dot5,
                                                     OctTimeTraceBand12.Data10,
                                                     OctTimeTraceBand12.Data10Dot6,
                                                     OctTimeTraceBand12.Data11Dot2,
                                                     OctTimeTraceBand12.Data11Dot8,
                                                     OctTimeTraceBand12.Data12Dot5,
                                                     OctTimeTraceBand12.Data13Dot2,
                                                     OctTimeTraceBand12.Data14,
                                                     OctTimeTraceBand12.Data15,
                                                     OctTimeTraceBand12.Data16,
                                                     OctTimeTraceBand12.Data17,
                                                     OctTimeTraceBand12.Data18,
                                                     OctTimeTraceBand12.Data19,
                                                     OctTimeTraceBand12.Data20,
                                                     OctTimeTraceBand12.Data21Dot2,
                                                     OctTimeTraceBand12.Data22Dot4,
                                                     OctTimeTraceBand12.Data23Dot6,
                                                     OctTimeTraceBand12.Data25,
                                                     OctTimeTraceBand12.Data26Dot5,
                                                     OctTimeTraceBand12.Data28,
                                                     OctTimeTraceBand12.Data30,
                                                     OctTimeTraceBand12.Data31Dot5,
                                                     OctTimeTraceBand12.Data33Dot5,
                                                     OctTimeTraceBand12.Data35Dot5,
                                                     OctTimeTraceBand12.Data37Dot5,
                                                     OctTimeTraceBand12.Data40,
                                                     OctTimeTraceBand12.Data42Dot5,
                                                     OctTimeTraceBand12.Data45,
                                                     OctTimeTraceBand12.Data47Dot5,
                                                     OctTimeTraceBand12.Data50,
                                                     OctTimeTraceBand12.Data53,
                                                     OctTimeTraceBand12.Data56,
                                                     OctTimeTraceBand12.Data60,
                                                     OctTimeTraceBand12.Data63,
                                                     OctTimeTraceBand12.Data67,
                                                     OctTimeTraceBand12.Data71,
                                                     OctTimeTraceBand12.Data75,
                                                     OctTimeTraceBand12.Data80,
                                                     OctTimeTraceBand12.Data85,
                                                     OctTimeTraceBand12.Data90,
                                                     OctTimeTraceBand12.Data95,   
                                                     OctTimeTraceBand12.Data100,
                                                     OctTimeTraceBand12.Data106,
                                                     OctTimeTraceBand12.Data112,
                                                     OctTimeTraceBand12.Data118,
                                                     OctTimeTraceBand12.Data125,
                                                     OctTimeTraceBand12.Data132,
                                                     OctTimeTraceBand12.Data140,
                                                     OctTimeTraceBand12.Data150,
                                                     OctTimeTraceBand12.Data160,
                                                     OctTimeTraceBand12.Data170,
                                                     OctTimeTraceBand12.Data180,
                                                     OctTimeTraceBand12.Data190,
                                                     OctTimeTraceBand12.Data200,
                                                     OctTimeTraceBand12.Data212,
                                                     OctTimeTraceBand12.Data224,
                                                     OctTimeTraceBand12.Data236,
                                                     OctTimeTraceBand12.Data250,
                                                     OctTimeTraceBand12.Data265,
                                                     OctTimeTraceBand12.Data280,
                                                     OctTimeTraceBand12.Data300,
                                                     OctTimeTraceBand12.Data315,
                                                     OctTimeTraceBand12.Data335,
                                                     OctTimeTraceBand12.Data355,
                                                     OctTimeTraceBand12.Data375,
                                                     OctTimeTraceBand12.Data400,
                                                     OctTimeTraceBand12.Data425,
                                                     OctTimeTraceBand12.Data450,
                                                     OctTimeTraceBand12.Data475,
                                                     OctTimeTraceBand12.Data500,
                                                     OctTimeTraceBand12.Data530,
                                                     OctTimeTraceBand12.Data560,
                                                     OctTimeTraceBand12.Data600,
                                                     OctTimeTraceBand12.Data630,
                                                     OctTimeTraceBand12.Data670,
                                                     OctTimeTraceBand12.Data710,
                                                     OctTimeTraceBand12.Data750,
                                                     OctTimeTraceBand12.Data800,
                                                     OctTimeTraceBand12.Data850,
                                                     OctTimeTraceBand12.Data900,
                                                     OctTimeTraceBand12.Data950,
                                                     OctTimeTraceBand12.Data1000,
                                                     OctTimeTraceBand12.Data1060,
                                                     OctTimeTraceBand12.Data1120,
                                                     OctTimeTraceBand12.Data1180,
                                                     OctTimeTraceBand12.Data1250,
                                                     OctTimeTraceBand12.Data1320,
                                                     OctTimeTraceBand12.Data1400,
                                                     OctTimeTraceBand12.Data1500,
                                                     OctTimeTraceBand12.Data1600,
                                                     OctTimeTraceBand12.Data1700,
                                                     OctTimeTraceBand12.Data1800,
                                                     OctTimeTraceBand12.Data1900,
                                                     OctTimeTraceBand12.Data2000,
                                                     OctTimeTraceBand12.Data2120,
                                                     OctTimeTraceBand12.Data2240,
                                                     OctTimeTraceBand12.Data2360,
                                                     OctTimeTraceBand12.Data2500,
                                                     OctTimeTraceBand12.Data2650,
                                                     OctTimeTraceBand12.Data2800,
                                                     OctTimeTraceBand12.Data3000,
                                                     OctTimeTraceBand12.Data3150,
                                                     OctTimeTraceBand12.Data3350,
                                                     OctTimeTraceBand12.Data3550,
                                                     OctTimeTraceBand12.Data3750,
                                                     OctTimeTraceBand12.Data4000,
                                                     OctTimeTraceBand12.Data4250,
                                                     OctTimeTraceBand12.Data4500,
                                                     OctTimeTraceBand12.Data4750,
                                                     OctTimeTraceBand12.Data5000,
                                                     OctTimeTraceBand12.Data5300,
                                                     OctTimeTraceBand12.Data5600,
                                                     OctTimeTraceBand12.Data6000,
                                                     OctTimeTraceBand12.Data6300,
                                                     OctTimeTraceBand12.Data6700,
                                                     OctTimeTraceBand12.Data7100,
                                                     OctTimeTraceBand12.Data7500,
                                                     OctTimeTraceBand12.Data8000,
                                                     OctTimeTraceBand12.Data8500,
                                                     OctTimeTraceBand12.Data9000,
                                                     OctTimeTraceBand12.Data9500,
                                                     OctTimeTraceBand12.Data10000,
                                                     OctTimeTraceBand12.Data10600,
                                                     OctTimeTraceBand12.Data11200,
                                                     OctTimeTraceBand12.Data11800,
                                                     OctTimeTraceBand12.Data12500,
                                                     OctTimeTraceBand12.Data13200,
                                                     OctTimeTraceBand12.Data14000,
                                                     OctTimeTraceBand12.Data15000,
                                                     OctTimeTraceBand12.Data16000,
                                                     OctTimeTraceBand12.Data17000,
                                                     OctTimeTraceBand12.Data18000,
                                                     OctTimeTraceBand12.Data19000,
                                                     OctTimeTraceBand12.Data20000,
                                                                 };
        /// <summary>
        /// Labels for octTimeTraceBand12. Forty positions span a decade, so "1" is at index 42,
        /// "10" at index 82 and "10000" at index 202, and "20000" is last at index 214. Index 2 +
        /// 2k here carries the same text as index 2 + k in octTimeTraceBand6Names; for example,
        /// "0.112" is index 4 here and index 3 there.
        /// </summary>
        public static readonly string[] octTimeTraceBand12Names = new string[] { 
                                                     "Overall",
                                                     "Weighting",
                                                     "0.1",
                                                     "0.106",
                                                     "0.112",
                                                     "0.118",
                                                     "0.125",
                                                     "0.132",
                                                     "0.14",
                                                     "0.15",
                                                     "0.16",
                                                     "0.17",
                                                     "0.18",
                                                     "0.19",
                                                     "0.2",
                                                     "0.212",
                                                     "0.224",
                                                     "0.236",
                                                     "0.25",
                                                     "0.265",
                                                     "0.28",
                                                     "0.3",
                                                     "0.315",
                                                     "0.335",
                                                     "0.355",
                                                     "0.375",
                                                     "0.4",
                                                     "0.425",
                                                     "0.45",
                                                     "0.475",
                                                     "0.5",
                                                     "0.53",
                                                     "0.56",
                                                     "0.6",
                                                     "0.63",
                                                     "0.67",
                                                     "0.71",
                                                     "0.75",
                                                     "0.8",
                                                     "0.85",
                                                     "0.9",
                                                     "0.95",
                                                     "1",
                                                     "1.06",
                                                     "1.12",
                                                     "1.18",
                                                     "1.25",
                                                     "1.32",
                                                     "1.4",
                                                     "1.5",
                                                     "1.6",
                                                     "1.7",
                                                     "1.8",
                                                     "1.9",
                                                     "2",
                                                     "2.12",
                                                     "2.24",
                                                     "2.36",
                                                     "2.5",
                                                     "2.65",
                                                     "2.8",
                                                     "3",
                                                     "3.15",
                                                     "3.35",
                                                     "3.55",
                                                     "3.75",
                                                     "4",
                                                     "4.25",
                                                     "4.5",
                                                     "4.75",
                                                     "5",
                                                     "5.3",
                                                     "5.6",
                                                     "6",
                                                     "6.3",
                                                     "6.7",
                                                     "7.1",
                                                     "7.5",
                                                     "8",
                                                     "8.5",
                                                     "9",
                                                     "9.5",
                                                     "10",
                                                     "10.6",
                                                     "11.2",
                                                     "11.8",
                                                     "12.5",
                                                     "13.2",
                                                     "14",
                                                     "15",
                                                     "16",
                                                     "17",
                                                     "18",
                                                     "19",
                                                     "20",
                                                     "21.2",
                                                     "22.4",
                                                     "23.6",
                                                     "25",
                                                     "26.5",
                                                     "28",
                                                     "30",
                                                     "31.5",
                                                     "33.5",
                                                     "35.5",
                                                     "37.5",
                                                     "40",
                                                     "42.5",
                                                     "45",
                                                     "47.5",
                                                     "50",
                                                     "53",
                                                     "56",
                                                     "60",
                                                     "63",
                                                     "67",
                                                     "71",
                                                     "75",
                                                     "80",
                                                     "85",
                                                     "90",
                                                     "95",
                                                     "100",
                                                     "106",
                                                     "112",
                                                     "118",
                                                     "125",
                                                     "132",
                                                     "140",
                                                     "150",
                                                     "160",
                                                     "170",
                                                     "180",
                                                     "190",
                                                     "200",
                                                     "212",
                                                     "224",
                                                     "236",
                                                     "250",
                                                     "265",
                                                     "280",
                                                     "300",
                                                     "315",
                                                     "335",
                                                     "355",
                                                     "375",
                                                     "400",
                                                     "425",
                                                     "450",
                                                     "475",
                                                     "500",
                                                     "530",
                                                     "560",
                                                     "600",
                                                     "630",
                                                     "670",
                                                     "710",
                                                     "750",
                                                     "800",
                                                     "850",
                                                     "900",
                                                     "950",
                                                     "1000",
                                                     "1060",
                                                     "1120",
                                                     "1180",
                                                     "1250",
                                                     "1320",
                                                     "1400",
                                                     "1500",
                                                     "1600",
                                                     "1700",
                                                     "1800",
                                                     "1900",
                                                     "2000",
                                                     "2120",
                                                     "2240",
                                                     "2360",
                                                     "2500",
                                                     "2650",
                                                     "2800",
                                                     "3000",
                                                     "3150",
                                                     "3350",
                                                     "3550",
                                                     "3750",
                                                     "4000",
                                                     "4250",
                                                     "4500",
                                                     "4750",
                                                     "5000",
                                                     "5300",
                                                     "5600",
                                                     "6000",
                                                     "6300",
                                                     "6700",
                                                     "7100",
                                                     "7500",
                                                     "8000",
                                                     "8500",
                                                     "9000",
                                                     "9500",
                                                     "10000",
                                                     "10600",
                                                     "11200",
                                                     "11800",
                                                     "12500",
                                                     "13200",
                                                     "14000",
                                                     "15000",
                                                     "16000",
                                                     "17000",
                                                     "18000",
                                                     "19000",
                                                     "20000"                                                 
                                        };
        /// <summary>
        /// 427 entries: Overall, Weighting, then 425 twenty-fourth-octave bands. There are eighty
        /// per decade from 0.1 up to 9750, giving 400, plus twenty-five from 10000 to 20000. The
        /// entries are aligned with octTimeTraceBand24Names.
        /// </summary>
        public static readonly OctTimeTraceBand24[] octTimeTraceBand24 = new OctTimeTraceBand24[] {
                                                     OctTimeTraceBand24.Overall,
                                                     OctTimeTraceBand24.Weighting,
                                                     OctTimeTraceBand24.DataDot1,
                                                     OctTimeTraceBand24.DataDot103,
                                                     OctTimeTraceBand24.DataDot106,
                                                     OctTimeTraceBand24.DataDot109,
                                                     OctTimeTraceBand24.DataDot112,
                                                     OctTimeTraceBand24.DataDot115,
                                                     OctTimeTraceBand24.DataDot118,
                                                     OctTimeTraceBand24.DataDot122,
                                                     OctTimeTraceBand24.DataDot125,
                                                     OctTimeTraceBand24.DataDot128,
                                                     OctTimeTraceBand24.DataDot132,
                                                     OctTimeTraceBand24.DataDot136,
                                                     OctTimeTraceBand24.DataDot14,
                                                     OctTimeTraceBand24.DataDot145,
                                                     OctTimeTraceBand24.DataDot15,
                                                     OctTimeTraceBand24.DataDot155,
                                                     OctTimeTraceBand24.DataDot16,
                                                     OctTimeTraceBand24.DataDot165,
                                                     OctTimeTraceBand24.DataDot17,
                                                     OctTimeTraceBand24.DataDot175,
                                                     OctTimeTraceBand24.DataDot18,
                                                     OctTimeTraceBand24.DataDot185,
                                                     OctTimeTraceBand24.DataDot19,
                                                     OctTimeTraceBand24.DataDot195,
                                                     OctTimeTraceBand24.DataDot2,
                                                     OctTimeTraceBand24.DataDot206,
                                                     OctTimeTraceBand24.DataDot212,
                                                     OctTimeTraceBand24.DataDot218,
                                                     OctTimeTraceBand24.DataDot224,
                                                     OctTimeTraceBand24.DataDot23,
                                                     OctTimeTraceBand24.DataDot236,
                                                     OctTimeTraceBand24.DataDot243,
                                                     OctTimeTraceBand24.DataDot25,
                                                     OctTimeTraceBand24.DataDot258,
                                                     OctTimeTraceBand24.DataDot265,
                                                     OctTimeTraceBand24.DataDot272,
                                                     OctTimeTraceBand24.DataDot28,
                                                     OctTimeTraceBand24.DataDot29,
                                                     OctTimeTraceBand24.DataDot3,
                                                     OctTimeTraceBand24.DataDot307,
                                                     OctTimeTraceBand24.DataDot315,
                                                     OctTimeTraceBand24.DataDot325,
                                                     OctTimeTraceBand24.DataDot335,
                                                     OctTimeTraceBand24.DataDot345,
                                                     OctTimeTraceBand24.DataDot355,
                                                     OctTimeTraceBand24.DataDot365,
                                                     OctTimeTraceBand24.DataDot375,
                                                     OctTimeTraceBand24.DataDot387,
                                                     OctTimeTraceBand24.DataDot4,
                                                     OctTimeTraceBand24.DataDot412,
                                                     OctTimeTraceBand24.DataDot425,
                                                     OctTimeTraceBand24.DataDot437,
                                                     OctTimeTraceBand24.DataDot45,
                                                     OctTimeTraceBand24.DataDot462,
                                                     OctTimeTraceBand24.DataDot475,
                                                     OctTimeTraceBand24.DataDot487,
                                                     OctTimeTraceBand24.DataDot5,
                                                     OctTimeTraceBand24.DataDot515,
                                                     OctTimeTraceBand24.DataDot53,
                                                     OctTimeTraceBand24.DataDot545,
                                                     OctTimeTraceBand24.DataDot56,
                                                     OctTimeTraceBand24.DataDot58,
                                                     OctTimeTraceBand24.DataDot6,
                                                     OctTimeTraceBand24.DataDot615,    
                                                     OctTimeTraceBand24.DataDot63,
                                                     OctTimeTraceBand24.DataDot65,
                                                     OctTimeTraceBand24.DataDot67,
                                                     OctTimeTraceBand24.DataDot69,
                                                     OctTimeTraceBand24.DataDot71,
                                                     OctTimeTraceBand24.DataDot73,
                                                     OctTimeTraceBand24.DataDot75,
                                                     OctTimeTraceBand24.DataDot775,
                                                     OctTimeTraceBand24.DataDot8,
                                                     OctTimeTraceBand24.DataDot825,
                                                     OctTimeTraceBand24.DataDot85,
                                                     OctTimeTraceBand24.DataDot875,
                                                     OctTimeTraceBand24.DataDot9,
                                                     OctTimeTraceBand24.DataDot925,
                                                     OctTimeTraceBand24.DataDot95,
                                                     OctTimeTraceBand24.DataDot975,
                                                     OctTimeTraceBand24.Data1,
                                                     OctTimeTraceBand24.Data1Dot03,
                                                     OctTimeTraceBand24.Data1Dot06,
                                                     OctTimeTraceBand24.Data1Dot09,
                                                     OctTimeTraceBand24.Data1Dot12,
                                                     OctTimeTraceBand24.Data1Dot15,
                                                     OctTimeTraceBand24.Data1Dot18,
                                                     OctTimeTraceBand24.Data1Dot22,
                                                     OctTimeTraceBand24.Data1Dot25,
                                                     OctTimeTraceBand24.Data1Dot28,
                                                     OctTimeTraceBand24.Data1Dot32,
                                                     OctTimeTraceBand24.Data1Dot36,
                                                     OctTimeTraceBand24.Data1Dot4,
                                                     OctTimeTraceBand24.Data1Dot45,
                                                     OctTimeTraceBand24.Data1Dot5,
                                                     OctTimeTraceBand24.Data1Dot55,
                                                     OctTimeTraceBand24.Data1Dot6,
                                                     OctTimeTraceBand24.Data1Dot65,
                                                     OctTimeTraceBand24.Data1Dot7,
                                                     OctTimeTraceBand24.Data1Dot75,
                                                     OctTimeTraceBand24.Data1Dot8,
                                                     OctTimeTraceBand24.Data1Dot85,
                                                     OctTimeTraceBand24.Data1Dot9,
                                                     OctTimeTraceBand24.Data1Dot95,
                                                     OctTimeTraceBand24.Data2,
                                                     OctTimeTraceBand24.Data2Dot06,
                                                     OctTimeTraceBand24.Data2Dot12,
                                                     OctTimeTraceBand24.Data2Dot18,
                                                     OctTimeTraceBand24.Data2Dot24,
                                                     OctTimeTraceBand24.Data2Dot3,
                                                     OctTimeTraceBand24.Data2Dot36,
                                                     OctTimeTraceBand24.Data2Dot43,
                                                     OctTimeTraceBand24.Data2Dot5,
                                                     OctTimeTraceBand24.Data2Dot58,
                                                     OctTimeTraceBand24.Data2Dot65,
                                                     OctTimeTraceBand24.Data2Dot72,
                                                     OctTimeTraceBand24.Data2Dot8,
                                                     OctTimeTraceBand24.Data2Dot9,
                                                     OctTimeTraceBand24.Data3,
                                                     OctTimeTraceBand24.Data3Dot07,
                                                     OctTimeTraceBand24.Data3Dot15,
                                                     OctTimeTraceBand24.Data3Dot25,
                                                     OctTimeTraceBand24.Data3Dot35,
                                                     OctTimeTraceBand24.Data3Dot45,
                                                     OctTimeTraceBand24.Data3Dot55,
                                                     OctTimeTraceBand24.Data3Dot65,
                                                     OctTimeTraceBand24.Data3Dot75,
                                                     OctTimeTraceBand24.Data3Dot87,
                                                     OctTimeTraceBand24.Data4,
                                                     OctTimeTraceBand24.Data4Dot12,
                                                     OctTimeTraceBand24.Data4Dot25,
                                                     OctTimeTraceBand24.Data4Dot37,
                                                     OctTimeTraceBand24.Data4Dot5,
                                                     OctTimeTraceBand24.Data4Dot62,
                                                     OctTimeTraceBand24.Data4Dot75,
                                                     OctTimeTraceBand24.Data4Dot87,
                                                     OctTimeTraceBand24.Data5,
                                                     OctTimeTraceBand24.Data5Dot15,
                                                     OctTimeTraceBand24.Data5Dot3,
                                                     OctTimeTraceBand24.Data5Dot45,
                                                     OctTimeTraceBand24.Data5Dot6,
                                                     OctTimeTraceBand24.Data5Dot8,
                                                     OctTimeTraceBand24.Data6,
                                                     OctTimeTraceBand24.Data6Dot15,
                                                     OctTimeTraceBand24.Data6Dot3,
                                                     OctTimeTraceBand24.Data6Dot5,
                                                     OctTimeTraceBand24.Data6Dot7,
                                                     OctTimeTraceBand24.Data6Dot9,
                                                     OctTimeTraceBand24.Data7Dot1,
                                                     OctTimeTraceBand24.Data7Dot3,
                                                     OctTimeTraceBand24.Data7Dot5,
                                                     OctTimeTraceBand24.Data7Dot75,
                                                     OctTimeTraceBand24.Data8,
                                                     OctTimeTraceBand24.Data8Dot25,
                                                     OctTimeTraceBand24.Data8Dot5,
                                                     OctTimeTraceBand24.Data8Dot75,
                                                     OctTimeTraceBand24.Data9,
                                                     OctTimeTraceBand24.Data9Dot25,
                                                     OctTimeTraceBand24.Data9Dot5,
                                                     OctTimeTraceBand24.Data9Dot75,
                                                     OctTimeTraceBand24.Data10,
                                                     OctTimeTraceBand24.Data10Dot3,
                                                     OctTimeTraceBand24.Data10Dot6,
                                                     OctTimeTraceBand24.Data10Dot9,
                                                     OctTimeTraceBand24.Data11Dot2,
                                                     OctTimeTraceBand24.Data11Dot5,
                                                     OctTimeTraceBand24.Data11Dot8,
                                                     OctTimeTraceBand24.Data12Dot2,
                                                     OctTimeTraceBand24.Data12Dot5,
                                                     OctTimeTraceBand24.Data12Dot8,
                                                     OctTimeTraceBand24.Data13Dot2,
                                                     OctTimeTraceBand24.Data13Dot6,
                                                     OctTimeTraceBand24.Data14,
                                                     OctTimeTraceBand24.Data14Dot5,
                                                     OctTimeTraceBand24.Data15,
                                                     OctTimeTraceBand24.Data15Dot5,
                                                     OctTimeTraceBand24.Data16,
                                                     OctTimeTraceBand24.Data16Dot5,
                                                     OctTimeTraceBand24.Data17,
                                                     OctTimeTraceBand24.Data17Dot5,
                                                     OctTimeTraceBand24.Data18,
                                                     OctTimeTraceBand24.Data18Dot5,
                                                     OctTimeTraceBand24.Data19,
                                                     OctTimeTraceBand24.Data19Dot5,
                                                     OctTimeTraceBand24.Data20,
                                                     OctTimeTraceBand24.Data20Dot6,
                                                     OctTimeTraceBand24.Data21Dot2,
                                                     OctTimeTraceBand24.Data21Dot8,
                                                     OctTimeTraceBand24.Data22Dot4,
                                                     OctTimeTraceBand24.Data23,
                                                     OctTimeTraceBand24.Data23Dot6,
                                                     OctTimeTraceBand24.Data24Dot3,
                                                     OctTimeTraceBand24.Data25,
                                                     OctTimeTraceBand24.Data25Dot8,
                                                     OctTimeTraceBand24.Data26Dot5,
                                                     OctTimeTraceBand24.Data27Dot2,
                                                     OctTimeTraceBand24.Data28,
                                                     OctTimeTraceBand24.Data29,
                                                     OctTimeTraceBand24.Data30,
                                                     OctTimeTraceBand24.Data30Dot7,
                                                     OctTimeTraceBand24.Data31Dot5,
                                                     OctTimeTraceBand24.Data32Dot5,
                                                     OctTimeTraceBand24.Data33Dot5,
                                                     OctTimeTraceBand24.Data34Dot5,
                                                     OctTimeTraceBand24.Data35Dot5,
                                                     OctTimeTraceBand24.Data36Dot5,
                                                     OctTimeTraceBand24.Data37Dot5,
                                                     OctTimeTraceBand24.Data38Dot7,
                                                     OctTimeTraceBand24.Data40,
                                                     OctTimeTraceBand24.Data41Dot2,
                                                     OctTimeTraceBand24.Data42Dot5,
                                                     OctTimeTraceBand24.Data43Dot7,
                                                     OctTimeTraceBand24.Data45,
                                                     OctTimeTraceBand24.Data46Dot2,
                                                     OctTimeTraceBand24.Data47Dot5,
                                                     OctTimeTraceBand24.Data48Dot7,
                                                     OctTimeTraceBand24.Data50,
                                                     OctTimeTraceBand24.Data51Dot5,
                                                     OctTimeTraceBand24.Data53,
                                                     OctTimeTraceBand24.Data54Dot5,
                                                     OctTimeTraceBand24.Data56,
                                                     OctTimeTraceBand24.Data58,
                                                     OctTimeTraceBand24.Data60,
                                                     OctTimeTraceBand24.Data61Dot5,
                                                     OctTimeTraceBand24.Data63,
                                                     OctTimeTraceBand24.Data65,
                                                     OctTimeTraceBand24.Data67,
                                                     OctTimeTraceBand24.Data69,
                                                     OctTimeTraceBand24.Data71,
                                                     OctTimeTraceBand24.Data73,
                                                     OctTimeTraceBand24.Data75,
                                                     OctTimeTraceBand24.Data77Dot5,
                                                     OctTimeTraceBand24.Data80,
                                                     OctTimeTraceBand24.Data82Dot5,
                                                     OctTimeTraceBand24.Data85,
                                                     OctTimeTraceBand24.Data87Dot5,
                                                     OctTimeTraceBand24.Data90,
                                                     OctTimeTraceBand24.Data92Dot5,
                                                     OctTimeTraceBand24.Data95,
                                                     OctTimeTraceBand24.Data97Dot5,
                                                     OctTimeTraceBand24.Data100,
                                                     OctTimeTraceBand24.Data103,
                                                     OctTimeTraceBand24.Data106,
                                                     OctTimeTraceBand24.Data109,
                                                     OctTimeTraceBand24.Data112,
                                                     OctTimeTraceBand24.Data115,
                                                     OctTimeTraceBand24.Data118,
                                                     OctTimeTraceBand24.Data122,
                                                     OctTimeTraceBand24.Data125,
                                                     OctTimeTraceBand24.Data128,
                                                     OctTimeTraceBand24.Data132,
                                                     OctTimeTraceBand24.Data136,
                                                     OctTimeTraceBand24.Data140,
                                                     OctTimeTraceBand24.Data145,
                                                     OctTimeTraceBand24.Data150,
                                                     OctTimeTraceBand24.Data155,
                                                     OctTimeTraceBand24.Data160,
                                                     OctTimeTraceBand24.Data165,
                                                     OctTimeTraceBand24.Data170,
                                                     OctTimeTraceBand24.Data175,
                                                     OctTimeTraceBand24.Data180,
                                                     OctTimeTraceBand24.Data185,
                                                     OctTimeTraceBand24.Data190,
                                                     OctTimeTraceBand24.Data195,
                                                     OctTimeTraceBand24.Data200,
                                                     OctTimeTraceBand24.Data206,
                                                     OctTimeTraceBand24.Data212,
                                                     OctTimeTraceBand24.Data218,
                                                     OctTimeTraceBand24.Data224,
                                                     OctTimeTraceBand24.Data230,
                                                     OctTimeTraceBand24.Data236,
                                                     OctTimeTraceBand24.Data243,
                                                     OctTimeTraceBand24.Data250,
                                                     OctTimeTraceBand24.Data258,
                                                     OctTimeTraceBand24.Data265,
                                                     OctTimeTraceBand24.Data272,
                                                     OctTimeTraceBand24.Data280,
                                                     OctTimeTraceBand24.Data290,
                                                     OctTimeTraceBand24.Data300,
                                                     OctTimeTraceBand24.Data307,
                                                     OctTimeTraceBand24.Data315,
                                                     OctTimeTraceBand24.Data325,
                                                     OctTimeTraceBand24.Data335,
                                                     OctTimeTraceBand24.Data345,
                                                     OctTimeTraceBand24.Data355,
                                                     OctTimeTraceBand24.Data365,
                                                     OctTimeTraceBand24.Data375,
                                                     OctTimeTraceBand24.Data387,
                                                     OctTimeTraceBand24.Data400,
                                                     OctTimeTraceBand24.Data412,
                                                     OctTimeTraceBand24.Data425,
                                                     OctTimeTraceBand24.Data437,
                                                     OctTimeTraceBand24.Data450,
                                                     OctTimeTraceBand24.Data462,
                                                     OctTimeTraceBand24.Data475,
                                                     OctTimeTraceBand24.Data487,
                                                     OctTimeTraceBand24.Data500,
                                                     OctTimeTraceBand24.Data515,
                                                     OctTimeTraceBand24.Data530,
                                                     OctTimeTraceBand24.Data545,
                                                     OctTimeTraceBand24.Data560,
                                                     OctTimeTraceBand24.Data580,
                                                     OctTimeTraceBand24.Data600,
                                                     OctTimeTraceBand24.Data615,
                                                     OctTimeTraceBand24.Data630,
                                                     OctTimeTraceBand24.Data650,
                                                     OctTimeTraceBand24.Data670,
                                                     OctTimeTraceBand24.Data690,
                                                     OctTimeTraceBand24.Data710,
                                                     OctTimeTraceBand24.Data730,
                                                     OctTimeTraceBand24.Data750,
                                                     OctTimeTraceBand24.Data775,
                                                     OctTimeTraceBand24.Data800,
                                                     OctTimeTraceBand24.Data825,
                                                     OctTimeTraceBand24.Data850,
                                                     OctTimeTraceBand24.Data875,
                                                     OctTimeTraceBand24.Data900,
                                                     OctTimeTraceBand24.Data925,
                                                     OctTimeTraceBand24.Data950,
                                                     OctTimeTraceBand24.Data975,
                                                     OctTimeTraceBand24.Data1000,
                                                     OctTimeTraceBand24.Data1030,
                                                     OctTimeTraceBand24.Data1060,
                                                     OctTimeTraceBand24.Data1090,
                                                     OctTimeTraceBand24.Data1120,
                                                     OctTimeTraceBand24.Data1150,
                                                     OctTimeTraceBand24.Data1180,
                                                     OctTimeTraceBand24.Data1220,
                                                     OctTimeTraceBand24.Data1250,
                                                     OctTimeTraceBand24.Data1280,
                                                     OctTimeTraceBand24.Data1320,
                                                     OctTimeTraceBand24.Data1360,
                                                     OctTimeTraceBand24.Data1400,
                                                     OctTimeTraceBand24.Data1450,
                                                     OctTimeTraceBand24.Data1500,
                                                     OctTimeTraceBand24.Data1550,
                                                     OctTimeTraceBand24.Data1600,
                                                     OctTimeTraceBand24.Data1650,
                                                     OctTimeTraceBand24.Data1700,
                                                     OctTimeTraceBand24.Data1750,
                                                     OctTimeTraceBand24.Data1800,
                                                     OctTimeTraceBand24.Data1850,
                                                     OctTimeTraceBand24.Data1900,
                                                     OctTimeTraceBand24.Data1950,
                                                     OctTimeTraceBand24.Data2000,
                                                     OctTimeTraceBand24.Data2060,
                                                     OctTimeTraceBand24.Data2120,
                                                     OctTimeTraceBand24.Data2180,
                                                     OctTimeTraceBand24.Data2240,
                                                     OctTimeTraceBand24.Data2300,
                                                     OctTimeTraceBand24.Data2360,
                                                     OctTimeTraceBand24.Data2430,
                                                     OctTimeTraceBand24.Data2500,
                                                     OctTimeTraceBand24.Data2580,
                                                     OctTimeTraceBand24.Data2650,
                                                     OctTimeTraceBand24.Data2720,
                                                     OctTimeTraceBand24.Data2800,
                                                     OctTimeTraceBand24.Data2900,
                                                     OctTimeTraceBand24.Data3000,
                                                     OctTimeTraceBand24.Data3070,
                                                     OctTimeTraceBand24.Data3150,
                                                     OctTimeTraceBand24.Data3250,
                                                     OctTimeTraceBand24.Data3350,
                                                     OctTimeTraceBand24.Data3450,
                                                     OctTimeTraceBand24.Data3550,
                                                     OctTimeTraceBand24.Data3650,
                                                     OctTimeTraceBand24.Data3750,
                                                     OctTimeTraceBand24.Data3870,
                                                     OctTimeTraceBand24.Data4000,
                                                     OctTimeTraceBand24.Data4120,
                                                     OctTimeTraceBand24.Data4250,
                                                     OctTimeTraceBand24.Data4370,
                                                     OctTimeTraceBand24.Data4500,
                                                     OctTimeTraceBand24.Data4620,
                                                     OctTimeTraceBand24.Data4750,
                                                     OctTimeTraceBand24.Data4870,
                                                     OctTimeTraceBand24.Data5000,
                                                     OctTimeTraceBand24.Data5150,
                                                     OctTimeTraceBand24.Data5300,
                                                     OctTimeTraceBand24.Data5450,
                                                     OctTimeTraceBand24.Data5600,
                                                     OctTimeTraceBand24.Data5800,
                                                     OctTimeTraceBand24.Data6000,
                                                     OctTimeTraceBand24.Data6150,
                                                     OctTimeTraceBand24.Data6300,
                                                     OctTimeTraceBand24.Data6500,
                                                     OctTimeTraceBand24.Data6700,
                                                     OctTimeTraceBand24.Data6900,
                                                     OctTimeTraceBand24.Data7100,
                                                     OctTimeTraceBand24.Data7300,
                                                     OctTimeTraceBand24.Data7500,
                                                     OctTimeTraceBand24.Data7750,
                                                     OctTimeTraceBand24.Data8000,
                                                     OctTimeTraceBand24.Data8250,
                                                     OctTimeTraceBand24.Data8500,
                                                     OctTimeTraceBand24.Data8750,
                                                     OctTimeTraceBand24.Data9000,
                                                     OctTimeTraceBand24.Data9250,
                                                     OctTimeTraceBand24.Data9500,
                                                     OctTimeTraceBand24.Data9750,
                                                     OctTimeTraceBand24.Data10000,
                                                     OctTimeTraceBand24.Data10300,
                                                     OctTimeTraceBand24.Data10600,
                                                     OctTimeTraceBand24.Data10900,
                                                     OctTimeTraceBand24.Data11200,
                                                     OctTimeTraceBand24.Data11500,
                                                     OctTimeTraceBand24.Data11800,
                                                     OctTimeTraceBand24.Data12200,
                                                     OctTimeTraceBand24.Data12500,
                                                     OctTimeTraceBand24.Data12800,
                                                     OctTimeTraceBand24.Data13200,
                                                     OctTimeTraceBand24.Data13600,
                                                     OctTimeTraceBand24.Data14000,
                                                     OctTimeTraceBand24.Data14500,
                                                     OctTimeTraceBand24.Data15000,
                                                     OctTimeTraceBand24.Data15500,
                                                     OctTimeTraceBand24.Data16000,
                                                     OctTimeTraceBand24.Data16500,
                                                     OctTimeTraceBand24.Data17000,
                                                     OctTimeTraceBand24.Data17500,
                                                     OctTimeTraceBand24.Data18000,
                                                     OctTimeTraceBand24.Data18500,
                                                     OctTimeTraceBand24.Data19000,
                                                     OctTimeTraceBand24.Data19500,
                                                     OctTimeTraceBand24.Data20000,
                                        };
        /// <summary>
        /// Labels for octTimeTraceBand24. With eighty bands per decade, "1" is at index 82, "100"
        /// at index 242, and "20000" closes the list at index 426. Index 2 + 2k here carries the
        /// same text as index 2 + k in octTimeTraceBand12Names; for example, "1.06" is index 84
        /// here and index 43 there.
        /// </summary>
        public static readonly string[] octTimeTraceBand24Names = new string[]{
                                                     "Overall",
                                                     "Weighting",
                                                    "0.1",
                                                    "0.103",
                                                    "0.106",
                                                    "0.109",
                                                    "0.112",
                                                    "0.115",
                                                    "0.118",
                                                    "0.122",
                                                    "0.125",
                                                    "0.128",
                                                    "0.132",
                                                    "0.136",
                                                    "0.14",
                                                    "0.145",
                                                    "0.15",
                                                    "0.155",
                                                    "0.16",
                                                    "0.165",
                                                    "0.17",
                                                    "0.175",
                                                    "0.18",
                                                    "0.185",
                                                    "0.19",
                                                    "0.195",
                                                    "0.2",
                                                    "0.206",
                                                    "0.212",
                                                    "0.218",
                                                    "0.224",
                                                    "0.23",
                                                    "0.236",
                                                    "0.243",
                                                    "0.25",
                                                    "0.258",
                                                    "0.265",
                                                    "0.272",
                                                    "0.28",
                                                    "0.29",
                                                    "0.3",
                                                    "0.307",
                                                    "0.315",
                                                    "0.325",
                                                    "0.335",
                                                    "0.345",
                                                    "0.355",
                                                    "0.365",
                                                    "0.375",
                                                    "0.387",
                                                    "0.4",
                                                    "0.412",
                                                    "0.425",
                                                    "0.437",
                                                    "0.45",
                                                    "0.462",
                                                    "0.475",
                                                    "0.487",
                                                    "0.5",
                                                    "0.515",
                                                    "0.53",
                                                    "0.545",
                                                    "0.56",
                                                    "0.58",
                                                    "0.6",
                                                    "0.615",
                                                    "0.63",
                                                    "0.65",
                                                    "0.67",
                                                    "0.69",
                                                    "0.71",
                                                    "0.73",
                                                    "0.75",
                                                    "0.775",
                                                    "0.8",
                                                    "0.825",
                                                    "0.85",
                                                    "0.875",
                                                    "0.9",
                                                    "0.925",
                                                    "0.95",
                                                    "0.975",
                                                    "1",
                                                    "1.03",
                                                    "1.06",
                                                    "1.09",
                                                    "1.12",
                                                    "1.15",
                                                    "1.18",
                                                    "1.22",
                                                    "1.25",
                                                    "1.28",
                                                    "1.32",
                                                    "1.36",
                                                    "1.4",
                                                    "1.45",
                                                    "1.5",
                                                    "1.55",
                                                    "1.6",
                                                    "1.65",
                                                    "1.7",
                                                    "1.75",
                                                    "1.8",
                                                    "1.85",
                                                    "1.9",
                                                    "1.95",
                                                    "2",
                                                    "2.06",
                                                    "2.12",
                                                    "2.18",
                                                    "2.24",
                                                    "2.3",
                                                    "2.36",
                                                    "2.43",
                                                    "2.5",
                                                    "2.58",
                                                    "2.65",
                                                    "2.72",
                                                    "2.8",
                                                    "2.9",
                                                    "3",
                                                    "3.07",
                                                    "3.15",
                                                    "3.25",
                                                    "3.35",
                                                    "3.45",
                                                    "3.55",
                                                    "3.65",
                                                    "3.75",
                                                    "3.87",
                                                    "4",
                                                    "4.12",
                                                    "4.25",
                                                    "4.37",
                                                    "4.5",
                                                    "4.62",
                                                    "4.75",
                                                    "4.87",
                                                    "5",
                                                    "5.15",
                                                    "5.3",
                                                    "5.45",
                                                    "5.6",
                                                    "5.8",
                                                    "6",
                                                    "6.15",
                                                    "6.3",
                                                    "6.5",
                                                    "6.7",
                                                    "6.9",
                                                    "7.1",
                                                    "7.3",
                                                    "7.5",
                                                    "7.75",
                                                    "8",
                                                    "8.25",
                                                    "8.5",
                                                    "8.75",
                                                    "9",
                                                    "9.25",
                                                    "9.5",
                                                    "9.75",
                                                    "10",
                                                    "10.3",
                                                    "10.6",
                                                    "10.9",
                                                    "11.2",
                                                    "11.5",
                                                    "11.8",
                                                    "12.2",
                                                    "12.5",
                                                    "12.8",
                                                    "13.2",
                                                    "13.6",
                                                    "14",
                                                    "14.5",
                                                    "15",
                                                    "15.5",
                                                    "16",
                                                    "16.5",
                                                    "17",
                                                    "17.5",
                                                    "18",
                                                    "18.5",
                                                    "19",
                                                    "19.5",
                                                    "20",
                                                    "20.6",
                                                    "21.2",
                                                    "21.8",
                                                    "22.4",
                                                    "23",
                                                    "23.6",
                                                    "24.3",
                                                    "25",
                                                    "25.8",
                                                    "26.5",
                                                    "27.2",
                                                    "28",
                                                    "29",
                                                    "30",
                                                    "30.7",
                                                    "31.5",
                                                    "32.5",
                                                    "33.5",
                                                    "34.5",
                                                    "35.5",
                                                    "36.5",
                                                    "37.5",
                                                    "38.7",
                                                    "40",
                                                    "41.2",
                                                    "42.5",
                                                    "43.7",
                                                    "45",
                                                    "46.2",
                                                    "47.5",
                                                    "48.7",
                                                    "50",
                                                    "51.5",
                                                    "53",
                                                    "54.5",
                                                    "56",
                                                    "58",
                                                    "60",
                                                    "61.5",
                                                    "63",
                                                    "65",
                                                    "67",
                                                    "69",
                                                    "71",
                                                    "73",
                                                    "75",
                                                    "77.5",
                                                    "80",
                                                    "82.5",
                                                    "85",
                                                    "87.5",
                                                    "90",
                                                    "92.5",
                                                    "95",
                                                    "97.5",
                                                    "100",
                                                    "103",
                                                    "106",
                                                    "109",
                                                    "112",
                                                    "115",
                                                    "118",
                                                    "122",
                                                    "125",
                                                    "128",
                                                    "132",
                                                    "136",
                                                    "140",
                                                    "145",
                                                    "150",
                                                    "155",
                                                    "160",
                                                    "165",
                                                    "170",
                                                    "175",
                                                    "180",
                                                    "185",
                                                    "190",
                                                    "195",
                                                    "200",
                                                    "206",
                                                    "212",
                                                    "218",
                                                    "224",
                                                    "230",
                                                    "236",
                                                    "243",
                                                    "250",
                                                    "258",
                                                    "265",
                                                    "272",
                                                    "280",
                                                    "290",
                                                    "300",
                                                    "307",
                                                    "315",
                                                    "325",
                                                    "335",
                                                    "345",
                                                    "355",
                                                    "365",
                                                    "375",
                                                    "387",
                                                    "400",
                                                    "412",
                                                    "425",
                                                    "437",
                                                    "450",
                                                    "462",
                                                    "475",
                                                    "487",
                                                    "500",
                                                    "515",
                                                    "530",
                                                    "545",
                                                    "560",
                                                    "580",
                                                    "600",
                                                    "615",
                                                    "630",
                                                    "650",
                                                    "670",
                                                    "690",
                                                    "710",
                                                    "730",
                                                    "750",
                                                    "775",
                                                    "800",
                                                    "825",
                                                    "850",
                                                    "875",
                                                    "900",
                                                    "925",
                                                    "950",
                                                    "975",
                                                    "1000",
                                                    "1030",
                                                    "1060",
                                                    "1090",
                                                    "1120",
                                                    "1150",
                                                    "1180",
                                                    "1220",
                                                    "1250",
                                                    "1280",
                                                    "1320",
                                                    "1360",
                                                    "1400",
                                                    "1450",
                                                    "1500",
                                                    "1550",
                                                    "1600",
                                                    "1650",
                                                    "1700",
                                                    "1750",
                                                    "1800",
                                                    "1850",
                                                    "1900",
                                                    "1950",
                                                    "2000",
                                                    "2060",
                                                    "2120",
                                                    "2180",
                                                    "2240",
                                                    "2300",
                                                    "2360",
                                                    "2430",
                                                    "2500",
                                                    "2580",
                                                    "2650",
                                                    "2720",
                                                    "2800",
                                                    "2900",
                                                    "3000",
                                                    "3070",
                                                    "3150",
                                                    "3250",
                                                    "3350",
                                                    "3450",
                                                    "3550",
                                                    "3650",
                                                    "3750",
                                                    "3870",
                                                    "4000",
                                                    "4120",
                                                    "4250",
                                                    "4370",
                                                    "4500",
                                                    "4620",
                                                    "4750",
                                                    "4870",
                                                    "5000",
                                                    "5150",
                                                    "5300",
                                                    "5450",
                                                    "5600",
                                                    "5800",
                                                    "6000",
                                                    "6150",
                                                    "6300",
                                                    "6500",
                                                    "6700",
                                                    "6900",
                                                    "7100",
                                                    "7300",
                                                    "7500",
                                                    "7750",
                                                    "8000",
                                                    "8250",
                                                    "8500",
                                                    "8750",
                                                    "9000",
                                                    "9250",
                                                    "9500",
                                                    "9750",
                                                    "10000",
                                                    "10300",
                                                    "10600",
                                                    "10900",
                                                    "11200",
                                                    "11500",
                                                    "11800",
                                                    "12200",
                                                    "12500",
                                                    "12800",
                                                    "13200",
                                                    "13600",
                                                    "14000",
                                                    "14500",
                                                    "15000",
                                                    "15500",
                                                    "16000",
                                                    "16500",
                                                    "17000",
                                                    "17500",
                                                    "18000",
                                                    "18500",
                                                    "19000",
                                                    "19500",
                                                    "20000"   
                                        };

        /// <summary>
        /// Eight SLMAnalysisPeriod options, None first and then rising in length, aligned with
        /// slmAnalysisPeriodsNames; index 6 is Hour1, shown as "1 hour".
        /// </summary>
        public static readonly SLMAnalysisPeriod[] slmAnalysisPeriods = new SLMAnalysisPeriod[] {
                                                    SLMAnalysisPeriod.None,
                                                    SLMAnalysisPeriod.Min1,
                                                    SLMAnalysisPeriod.Min5,
                                                    SLMAnalysisPeriod.Min10,
                                                    SLMAnalysisPeriod.Min20,
                                                    SLMAnalysisPeriod.Min30,
                                                    SLMAnalysisPeriod.Hour1,
                                                    SLMAnalysisPeriod.Day1,
                                                              };
        /// <summary>
        /// Labels for slmAnalysisPeriods. Read in minutes, entries 1 to 7 stand for 1, 5, 10, 20,
        /// 30, 60 and 1440.
        /// </summary>
        public static readonly string[] slmAnalysisPeriodsNames = new string[] {
                                                    "None",
                                                    "1 min",
                                                    "5 min",
                                                    "10 min",
                                                    "20 min",
                                                    "30 min",
                                                    "1 hour",
                                                    "1 day",
                                                              };
        /// <summary>
        /// Eight AverageMode options aligned with streamOctaveAverageModeNames. Slow, Fast and
        /// Impulse come before None, so index 0 is not the no-averaging choice here, as it is in
        /// avgStrategys.
        /// </summary>
        public static readonly AverageMode[] streamOctaveAverageModes =
          new AverageMode[] {
                            AverageMode.Slow,
                            AverageMode.Fast,
                            AverageMode.Impulse,
                            AverageMode.None,
                            AverageMode.Exponential,
                            AverageMode.LEQ,
                            AverageMode.Linear,
                            AverageMode.User
                                   };
        /// <summary>
        /// Labels for streamOctaveAverageModes, each equal to its member name, LEQ included, at the
        /// same index.
        /// </summary>
        public static readonly string[] streamOctaveAverageModeNames = new string[] {
                                                    "Slow",
                                                    "Fast",
                                                    "Impulse",
                                                    "None",
                                                    "Exponential",
                                                    "LEQ",
                                                    "Linear",
                                                    "User" 
                                              };
        /// <summary>
        /// Three WindowCorrectionMode options, with None last, aligned with winCorrectionModeNames.
        /// </summary>
        public static readonly WindowCorrectionMode[] winCorrectionModes = new WindowCorrectionMode[] { 
                                                     WindowCorrectionMode.Amplitude,
                                                     WindowCorrectionMode.Energy,
                                                     WindowCorrectionMode.None,
                                                              };
        /// <summary>
        /// Labels for winCorrectionModes, equal to the member names; the trailing comma leaves the
        /// count at three.
        /// </summary>
        public static readonly string[] winCorrectionModeNames = new string[] { 
                                                    "Amplitude",
                                                    "Energy",
                                                    "None",                                                    
                                                              };
        /// <summary>
        /// Four _AmplitudeScaling options. The member names spell the range in words (Zero2Peak,
        /// Peak2Peak), while ampScalingNames shows them with digits and hyphens.
        /// </summary>
        public static readonly _AmplitudeScaling[] ampScalings = new _AmplitudeScaling[] {                                                    
                                                     _AmplitudeScaling.Zero2Peak,
                                                     _AmplitudeScaling.Peak2Peak,
                                                     _AmplitudeScaling.Magnitude,
                                                     _AmplitudeScaling.RMS,
                                                              };
        /// <summary>
        /// Labels for ampScalings: "0-Peak" at index 0 for Zero2Peak, "Peak-Peak" at index 1 for
        /// Peak2Peak, then "Magnitude" and "RMS". The trailing comma adds no entry.
        /// </summary>
        public static readonly string[] ampScalingNames = new string[] { 
                                                    "0-Peak",
                                                    "Peak-Peak",
                                                    "Magnitude",
                                                    "RMS",
                                                              };
        /// <summary>
        /// Seven LimitApplyType options, in alphabetical order of member name, aligned with
        /// limitApplyTypeNames. The spaces after some dots are legal C# and do not change which
        /// member is named.
        /// </summary>
        public static readonly LimitApplyType[] limitApplyTypes = new LimitApplyType[]{
                LimitApplyType. AutoPowerSpectrum,
                LimitApplyType.  Coherence,
                LimitApplyType. CrossPowerSpectrum,
                LimitApplyType. FrequencyResponse,
                LimitApplyType.  LinearSpectrum,
                LimitApplyType.  OctaveSpectrum,
                LimitApplyType.  Time,
                                                      };
        /// <summary>
        /// Labels for limitApplyTypes. Two of them extend the member name: FrequencyResponse at
        /// index 3 shows as "Frequency Response Function", and Time at index 6 as "Time Block".
        /// </summary>
        public static readonly string[] limitApplyTypeNames = new string[]{
                 "Auto Power Spectrum",
                  "Coherence",
                  "Cross Power Spectrum",
                 "Frequency Response Function",
                  "Linear Spectrum",
                 "Octave Spectrum",
                 "Time Block",
                                                }; 

        #endregion

      
        #region Filter

        /// <summary>
        /// Fifty-four SampleRateType values, from the fastest, Rate102_4K, to the slowest,
        /// Rate0_488Hz, in the order of the GetFilterSamplingRate switch. The array is aligned with
        /// FilterSamplingRateSource, so GetEnumPairs on the two yields tuples whose labels match
        /// the rates the switch returns for the same values.
        /// </summary>
        public static readonly SampleRateType[] FilterSamplingRateTypes = new SampleRateType[]
        {

          SampleRateType.Rate102_4K,
          SampleRateType.Rate81_92K,
          SampleRateType.Rate64K,
          SampleRateType.Rate51_2K,
          SampleRateType.Rate40_96K,
          SampleRateType.Rate32K,
          SampleRateType.Rate25_6K,
          SampleRateType.Rate20_48K,
          SampleRateType.Rate16K,
          SampleRateType.Rate12_8K,
          SampleRateType.Rate10_24K,
          SampleRateType.Rate8K,
          SampleRateType.Rate6_4K,
          SampleRateType.Rate5_12K,
          SampleRateType.Rate4K,
          SampleRateType.Rate3_2K,
          SampleRateType.Rate2_56K,
          SampleRateType.Rate2K,
          SampleRateType.Rate1_6K,
          SampleRateType.Rate1_28K,
          SampleRateType.Rate1K,
          SampleRateType.Rate800Hz,
          SampleRateType.Rate640Hz,
          SampleRateType.Rate500Hz,
          SampleRateType.Rate400Hz,
          SampleRateType.Rate320Hz,

          SampleRateType.Rate250Hz,
          SampleRateType.Rate200Hz,
          SampleRateType.Rate160Hz,
          SampleRateType.Rate125Hz,
          SampleRateType.Rate100Hz,
          SampleRateType.Rate80Hz,
          SampleRateType.Rate62_5Hz,
          SampleRateType.Rate50Hz,
          SampleRateType.Rate40Hz,
          SampleRateType.Rate31_25Hz,
          SampleRateType.Rate25Hz,
          SampleRateType.Rate20Hz,
          SampleRateType.Rate15_625Hz,
          SampleRateType.Rate12_5Hz,
          SampleRateType.Rate10Hz,
          SampleRateType.Rate7_813Hz,
          SampleRateType.Rate6_25Hz,
          SampleRateType.Rate5Hz,
          SampleRateType.Rate3_906Hz,
          SampleRateType.Rate3_125Hz,
          SampleRateType.Rate2_5Hz,
          SampleRateType.Rate1_953Hz,
          SampleRateType.Rate1_563Hz,
          SampleRateType.Rate1_25Hz,
          SampleRateType.Rate0_927Hz,
          SampleRateType.Rate0_781Hz,
          SampleRateType.Rate0_625Hz,
          SampleRateType.Rate0_488Hz,
        };

        /// <summary>
        /// Fifty-four labels for FilterSamplingRateTypes. Rates of 1000 and above use the KHz
        /// suffix with the value in thousands (51200 becomes "51.2KHz"); lower rates use Hz with up
        /// to three decimals, such as "15.625Hz". Index 50 reads "0.977Hz" for Rate0_927Hz, the
        /// same figure GetFilterSamplingRate returns for it.
        /// </summary>
        public static readonly string[] FilterSamplingRateSource = new string[]
        {

          "102.4KHz",
          "81.92KHz",
          "64KHz",
          "51.2KHz",
          "40.96KHz",
          "32KHz",
          "25.6KHz",
          "20.48KHz",
          "16KHz",
          "12.8KHz",
          "10.24KHz",
          "8KHz",
          "6.4KHz",
          "5.12KHz",
          "4KHz",
          "3.2KHz",
          "2.56KHz",
          "2KHz",
          "1.6KHz",
          "1.28KHz",
          "1KHz",
          "800Hz",
          "640Hz",
          "500Hz",
          "400Hz",
          "320Hz",
          
          "250Hz",
          "200Hz",
          "160Hz",
          "125Hz",
          "100Hz",
          "80Hz",
          "62.5Hz",
          "50Hz",
          "40Hz",
          "31.25Hz",
          "25Hz",
          "20Hz",
          "15.625Hz",
          "12.5Hz",
          "10Hz",
          "7.813Hz",
          "6.25Hz",
          "5Hz",
          "3.906Hz",
          "3.125Hz",
          "2.5Hz",
          "1.953Hz",
          "1.563Hz",
          "1.25Hz",
          "0.977Hz",
          "0.781Hz",
          "0.625Hz",
          "0.488Hz",
        };
        #endregion

        #region ConstantEnum

        /// <summary>
        /// Twenty-one AnalysisFunctionType options aligned with analysisfunctionNames. The label is
        /// not always the member name: LinearSpectrum at index 3 shows as "Linear and Power
        /// Spectra", OrderTracking at index 10 as "Rotating Machinery Analysis", and SRS at index
        /// 13 as "Swept Sine and SRS".
        /// </summary>
        public static readonly AnalysisFunctionType[] analysisfunctionTypes = new AnalysisFunctionType[]
        {
          AnalysisFunctionType.Custom,
          AnalysisFunctionType.DataConditioning,
          AnalysisFunctionType.TransientCapture,
          AnalysisFunctionType.LinearSpectrum,
          AnalysisFunctionType.AutoPowerSpectrum,
          AnalysisFunctionType.GRS,
          AnalysisFunctionType.FrequencyResponse,
          AnalysisFunctionType.OctaveAnalysis,
          AnalysisFunctionType.SoundLevelMeterAnalysis,
          AnalysisFunctionType.LimitTest,
          AnalysisFunctionType.OrderTracking,
          AnalysisFunctionType.RealtimeFilter,
          AnalysisFunctionType.SweptSine,
          AnalysisFunctionType.SRS,
          AnalysisFunctionType.Balance,
          AnalysisFunctionType.Histogram,
          AnalysisFunctionType.MDAFRF,
          AnalysisFunctionType.Correlation,
          AnalysisFunctionType.AutoCorrelation,
          AnalysisFunctionType.ZOOMFFT,
          AnalysisFunctionType.WholeBodyVibration,
          
        };
        /// <summary>
        /// Labels for analysisfunctionTypes. Index 0, Custom, shows as "My CSA". Indices 7 and 8,
        /// OctaveAnalysis and SoundLevelMeterAnalysis, both read "Acoustic Analysis", so
        /// GetEnumPairs yields two tuples with equal text that only Item1 tells apart.
        /// </summary>
        public static readonly string[] analysisfunctionNames = new string[]{
"My CSA",
"Data Conditioning",     
"Transient Capture",
"Linear and Power Spectra",
"Auto Power Spectrum",
"GRS", 
"Frequency Response",
"Acoustic Analysis",
"Acoustic Analysis",
"Limit Test",
"Rotating Machinery Analysis",
"Real-time Filter",
"Swept Sine Measurement",
"Swept Sine and SRS",
"Balance",
"Histogram",
"MDAFRF",
"Correlation",
"Auto Correlation",
"ZOOMFFT",
"Whole Body Vibration",
                

        };

        /// <summary>
        /// Three PAFDSDeltaFrequency options aligned with PAFDSDeltaFrequencyNames. As the labels
        /// read, each value doubles the one before: 1.25, 2.50, 5.00.
        /// </summary>
        public static readonly PAFDSDeltaFrequency[] PAFDSDeltaFrequencies = new PAFDSDeltaFrequency[]
{
  PAFDSDeltaFrequency.delta1,
  PAFDSDeltaFrequency.delta2,
  PAFDSDeltaFrequency.delta3,
};
        /// <summary>
        /// Labels for PAFDSDeltaFrequencies, written with two decimals and no unit; the blank lines
        /// before the closing brace add no entries.
        /// </summary>
        public static readonly string[] PAFDSDeltaFrequencyNames = new string[]
        {
"1.25",
"2.50",
"5.00",
                

        };

        /// <summary>
        /// Five OctResRecipType options, Band1 to Band24, aligned with octResolutionTypeNames. Each
        /// has a band table in this class of the same fineness: octTimeTraceBand1, 3, 6, 12 and 24.
        /// </summary>
        public static readonly OctResRecipType[] octResolutionTypes = new OctResRecipType[]
{
  OctResRecipType.Band1,
  OctResRecipType.Band3,
  OctResRecipType.Band6,
  OctResRecipType.Band12,
  OctResRecipType.Band24,
};
        /// <summary>
        /// Fractional labels for octResolutionTypes, with the denominator taken from the member
        /// name; Band12 shows as "1/12".
        /// </summary>
        public static readonly string[] octResolutionTypeNames = new string[]
        {
"1/1",
"1/3",
"1/6",
"1/12",
"1/24",
                

        };

        /// <summary>
        /// Two BalanceCircleDisplay options, UnitCircle at index 0 and ClockFace at index 1,
        /// aligned with balanceCircleDisplayNames.
        /// </summary>
        public static readonly BalanceCircleDisplay[] balanceCircleDisplays = new BalanceCircleDisplay[]
{
  BalanceCircleDisplay.UnitCircle,
  BalanceCircleDisplay.ClockFace,
};
        /// <summary>
        /// Labels for balanceCircleDisplays, the member names split into words; the blank lines
        /// before the closing brace leave the count at two.
        /// </summary>
        public static readonly string[] balanceCircleDisplayNames = new string[]
        {
"Unit Circle",
"Clock Face",
                

        };

        /// <summary>
        /// Two eBalanceMovement options, AgaintRotation at index 0 and WithRotation at index 1,
        /// aligned with balanceMovementTypeNames.
        /// </summary>
        public static readonly eBalanceMovement[] balanceMovementTypes = new eBalanceMovement[]
{
  eBalanceMovement.AgaintRotation,
  eBalanceMovement.WithRotation,
};
        /// <summary>
        /// Labels for balanceMovementTypes; index 0 reads "Against Rotation" for the member
        /// AgaintRotation.
        /// </summary>
        public static readonly string[] balanceMovementTypeNames = new string[]
        {
"Against Rotation",
"With Rotation",
                

        };

        /// <summary>
        /// Six SRSOctaveType options, ending with Band48, one more than octResolutionTypes.
        /// SRSOctaveType is a separate enum from OctResRecipType, so a value of one cannot be used
        /// where the other is expected without a cast, even when the band number matches.
        /// </summary>
        public static readonly SRSOctaveType[] srsOctaveTypes = new SRSOctaveType[]
{
  SRSOctaveType.Band1,
  SRSOctaveType.Band3,
  SRSOctaveType.Band6,
  SRSOctaveType.Band12,
  SRSOctaveType.Band24,
  SRSOctaveType.Band48
};
        /// <summary>
        /// Labels for srsOctaveTypes. The first five have the same text as octResolutionTypeNames,
        /// and "1/48" comes last.
        /// </summary>
        public static readonly string[] srsOctaveTypeNames = new string[]
        {
                "1/1",
                "1/3",
                "1/6",
                "1/12",
                "1/24",
                "1/48"
        };

        /// <summary>
        /// Five ShockResponseMode options whose member names are abbreviations, aligned with
        /// shockResponseModeNames, which spells them out.
        /// </summary>
        public static readonly ShockResponseMode[] shockResponseModes = new ShockResponseMode[]
{
  ShockResponseMode.Abs_Acc,
  ShockResponseMode.Equ_Acc,
  ShockResponseMode.Pse_Vel,
  ShockResponseMode.Rel_Vel,
  ShockResponseMode.Rel_Dis
};
        /// <summary>
        /// Labels for shockResponseModes. Equ_Acc at index 1 is "Equivalent Static Acceleration",
        /// and Pse_Vel at index 2 is "Pseudo Velocity".
        /// </summary>
        public static readonly string[] shockResponseModeNames = new string[]
        {
                "Absolute Acceleration",
                "Equivalent Static Acceleration",
                "Pseudo Velocity",
                "Relative Velocity",
                "Relative Displacement"
        };

        /// <summary>
        /// Twenty entries: Overall and Weighting, then eighteen full-octave bands from 0.125 to
        /// 16000, each labelled at about double the one before. Unlike the finer tables, this one
        /// starts at 0.125 rather than 0.1 and stops at 16000 rather than 20000.
        /// </summary>
        public static readonly OctTimeTraceBand1[] octTimeTraceBand1 = new OctTimeTraceBand1[]
        {
          OctTimeTraceBand1.Overall,
          OctTimeTraceBand1.Weighting,
          OctTimeTraceBand1.DataDot125,
          OctTimeTraceBand1.DataDot25,
          OctTimeTraceBand1.DataDot5,
          OctTimeTraceBand1.Data1,
          OctTimeTraceBand1.Data2,
          OctTimeTraceBand1.Data4,
          OctTimeTraceBand1.Data8,
          OctTimeTraceBand1.Data16,
          OctTimeTraceBand1.Data31Dot5,
          OctTimeTraceBand1.Data63,
          OctTimeTraceBand1.Data125,
          OctTimeTraceBand1.Data250,
          OctTimeTraceBand1.Data500,
          OctTimeTraceBand1.Data1000,
          OctTimeTraceBand1.Data2000,
          OctTimeTraceBand1.Data4000,
          OctTimeTraceBand1.Data8000,
          OctTimeTraceBand1.Data16000
        };

        /// <summary>
        /// Labels for octTimeTraceBand1. Band j, at index j + 2, appears in octTimeTraceBand3Names
        /// at index 3j + 3; for example, "1" is index 5 here and index 12 there, and "16000" is
        /// index 19 here and index 54 there.
        /// </summary>
        public static readonly string[] octTimeTraceBand1Names = new string[]
        {
                "Overall",
                "Weighting",
                
                "0.125",
                "0.25",
                "0.5",
                "1",
                "2",
                "4",
                "8",
                "16",
                "31.5",
                "63",
                "125",
                "250",
                "500",
                "1000",
                "2000",
                "4000",
                "8000",
                "16000"
        };

        /// <summary>
        /// Fifty-six entries: Overall, Weighting, then fifty-four third-octave bands from 0.1 to
        /// 20000. There are ten bands per decade up to 10000, giving 50, plus 10000, 12500, 16000
        /// and 20000. The blank lines add no entries.
        /// </summary>
        public static readonly OctTimeTraceBand3[] octTimeTraceBand3 = new OctTimeTraceBand3[]
        {
          OctTimeTraceBand3.Overall,

          OctTimeTraceBand3.Weighting,
          OctTimeTraceBand3.DataDot1,
          OctTimeTraceBand3.DataDot125,
          OctTimeTraceBand3.DataDot16,
          OctTimeTraceBand3.DataDot2,
          OctTimeTraceBand3.DataDot25,
          OctTimeTraceBand3.DataDot315,
          OctTimeTraceBand3.DataDot4,
          OctTimeTraceBand3.DataDot5,
          OctTimeTraceBand3.DataDot63,
          OctTimeTraceBand3.DataDot8,

          OctTimeTraceBand3.Data1,
          OctTimeTraceBand3.Data1Dot25,
          OctTimeTraceBand3.Data1Dot6,
          OctTimeTraceBand3.Data2,
          OctTimeTraceBand3.Data2Dot5,
          OctTimeTraceBand3.Data3Dot15,
          OctTimeTraceBand3.Data4,
          OctTimeTraceBand3.Data5,
          OctTimeTraceBand3.Data6Dot3,
          OctTimeTraceBand3.Data8,
          OctTimeTraceBand3.Data10,
          OctTimeTraceBand3.Data12Dot5,

          OctTimeTraceBand3.Data16,
          OctTimeTraceBand3.Data20,
          OctTimeTraceBand3.Data25,
          OctTimeTraceBand3.Data31Dot5,
          OctTimeTraceBand3.Data40,
          OctTimeTraceBand3.Data50,
          OctTimeTraceBand3.Data63,
          OctTimeTraceBand3.Data80,
          OctTimeTraceBand3.Data100,
          OctTimeTraceBand3.Data125,

          OctTimeTraceBand3.Data160,
          OctTimeTraceBand3.Data200,
          OctTimeTraceBand3.Data250,
          OctTimeTraceBand3.Data315,
          OctTimeTraceBand3.Data400,
          OctTimeTraceBand3.Data500,
          OctTimeTraceBand3.Data630,
          OctTimeTraceBand3.Data800,
          OctTimeTraceBand3.Data1000,
          OctTimeTraceBand3.Data1250,

          OctTimeTraceBand3.Data1600,
          OctTimeTraceBand3.Data2000,
          OctTimeTraceBand3.Data2500,
          OctTimeTraceBand3.Data3150,
          OctTimeTraceBand3.Data4000,
          OctTimeTraceBand3.Data5000,
          OctTimeTraceBand3.Data6300,
          OctTimeTraceBand3.Data8000,
          OctTimeTraceBand3.Data10000,
          OctTimeTraceBand3.Data12500,

          OctTimeTraceBand3.Data16000,
          OctTimeTraceBand3.Data20000
        };
        /// <summary>
        /// Labels for octTimeTraceBand3. The ten values of one decade recur at ten times their size
        /// in the next, so index 12 is "1", index 22 is "10" and index 32 is "100".
        /// </summary>
        public static readonly string[] octTimeTraceBand3Names = new string[]
        {
                "Overall",
                "Weighting",

                "0.1",
                "0.125",
                "0.16",
                "0.2",
                "0.25",
                "0.315",
                "0.4",
                "0.5",
                "0.63",
                "0.8",

                "1",
                "1.25",
                "1.6",
                "2",
                "2.5",
                "3.15",
                "4",
                "5",
                "6.3",
                "8",
                "10",
                "12.5",

                "16",
                "20",
                "25",
                "31.5",
                "40",
                "50",
                "63",
                "80",
                "100",
                "125",

                "160",
                "200",
                "250",
                "315",
                "400",
                "500",
                "630",
                "800",
                "1000",
                "1250",

                "1600",
                "2000",
                "2500",
                "3150",
                "4000",
                "5000",
                "6300",
                "8000",
                "10000",
                "12500",

                "16000",
                "20000",
        };

        /// <summary>
        /// Three SLMTraceType options aligned with slmTypeTraceNames, whose labels differ from the
        /// member names: Conventional shows as "L Time-weighted", Average as "Leq" and SLM as "LE".
        /// </summary>
        public static readonly SLMTraceType[] slmTraceType = new SLMTraceType[] { 
                                                    SLMTraceType.Conventional,
                                                    SLMTraceType.Average,
                                                    SLMTraceType.SLM,
                                                                    };
        /// <summary>
        /// Labels for slmTraceType; the trailing comma after "LE" leaves three entries.
        /// </summary>
        public static readonly string[] slmTypeTraceNames = new string[] { 
                                                    "L Time-weighted",
                                                    "Leq",                                                   
                                                    "LE",
                                                                };
        /// <summary>
        /// Four SLMTimeWeighting options with Fast first, whereas streamOctaveAverageModes puts
        /// Slow first, so the same word sits at different indices in the two lists.
        /// </summary>
        public static readonly SLMTimeWeighting[] slmTimeWeighting = new SLMTimeWeighting[] { 
                                                     SLMTimeWeighting.Fast,
                                                     SLMTimeWeighting.Slow,
                                                     SLMTimeWeighting.Impulse,
                                                     SLMTimeWeighting.Custom,
                                                                 };
        /// <summary>
        /// Labels for slmTimeWeighting; Custom shows as "Custom Define" at index 3.
        /// </summary>
        public static readonly string[] slmTimeWeightingNames = new string[] { 
                                                    "Fast",
                                                     "Slow",
                                                     "Impulse",
                                                     "Custom Define",

                                                                 };
        /// <summary>
        /// Two SLMAcquistionMode options, Free and Continous, aligned with slmAcquistionModeNames.
        /// This is a separate enum from the six-choice AcquisitionMode above.
        /// </summary>
        public static readonly SLMAcquistionMode[] slmAcquistionMode = new SLMAcquistionMode[] { 
                                                     SLMAcquistionMode.Free,
                                                     SLMAcquistionMode.Continous,    
                                                                 };
        /// <summary>
        /// Labels for slmAcquistionMode; index 1 reads "Continous After Trigger" for the member
        /// Continous.
        /// </summary>
        public static readonly string[] slmAcquistionModeNames = new string[] { 
                                                    "Free Run",
                                                     "Continous After Trigger",
                                                                 };
        /// <summary>
        /// Two SLMHoldMode options, No and Hold, aligned with slmHoldModeNames.
        /// </summary>
        public static readonly SLMHoldMode[] slmHoldMode = new SLMHoldMode[] { 
                                                    SLMHoldMode.No,
                                                     SLMHoldMode.Hold,
                                                                 };
        /// <summary>
        /// Labels for slmHoldMode; the member No shows as "No Hold".
        /// </summary>
        public static readonly string[] slmHoldModeNames = new string[] { 
                                                    "No Hold",
                                                     "Hold",
                                                                 };
        /// <summary>
        /// Two SLMMeasureTimeSet options, FreeRun and Custom, aligned with slmMeasureTimeSetNames.
        /// </summary>
        public static readonly SLMMeasureTimeSet[] slmMeasureTimeSet = new SLMMeasureTimeSet[] { 
                                                    SLMMeasureTimeSet.FreeRun,
                                                     SLMMeasureTimeSet.Custom,
                                                                 };
        /// <summary>
        /// Labels for slmMeasureTimeSet. Custom shows as "Custom Define", the same text
        /// slmTimeWeightingNames uses for its own Custom.
        /// </summary>
        public static readonly string[] slmMeasureTimeSetNames = new string[] { 
                                                    "Free Run",
                                                     "Custom Define",
                                                                 };
        /// <summary>
        /// Five SpectrumAverageMode options without None. avgStrategys and specAvgTypes list other
        /// subsets of the same enum in other orders, so an index is only meaningful with the array
        /// it came from: Linear is index 0 here, index 2 in avgStrategys and index 0 in
        /// specAvgTypes.
        /// </summary>
        public static readonly SpectrumAverageMode[] avgTypes = new SpectrumAverageMode[] {                                                                                                                  
                                                    SpectrumAverageMode.Linear,
                                                    SpectrumAverageMode.Exponential,
                                                    SpectrumAverageMode.PeakHold,
                                                    SpectrumAverageMode.TimeLinear,
                                                    SpectrumAverageMode.TimeExponential
                                                };
        /// <summary>
        /// Labels for avgTypes; TimeLinear and TimeExponential at indices 3 and 4 show as "Time
        /// Linear" and "Time Exponential".
        /// </summary>
        public static readonly string[] avgTypeNames = new string[] { 
                                                     "Linear",
                                                    "Exponential",
                                                    "Peak Hold",
                                                    "Time Linear",
                                                    "Time Exponential"
                                                };


        /// <summary>
        /// Four SpectrumAverageMode options, with None first and Exponential before Linear, aligned
        /// with avgStrategyNames. It leaves out the Time and Moving modes that specAvgTypes offers.
        /// </summary>
        public static readonly SpectrumAverageMode[] avgStrategys = new SpectrumAverageMode[] {                                                       
                                                                                       SpectrumAverageMode.None,
                                                                                       SpectrumAverageMode.Exponential,
                                                                                       SpectrumAverageMode.Linear,
                                                                                       SpectrumAverageMode.PeakHold
                                                };
        /// <summary>
        /// Labels for avgStrategys in that array's own order: "None", "Exponential", "Linear",
        /// "Peak Hold".
        /// </summary>
        public static readonly string[] avgStrategyNames = new string[] { 
                                                       "None",
                                                        "Exponential",
                                                        "Linear",
                                                        "Peak Hold"
                                                };
        /// <summary>
        /// Seven SpectrumAverageMode options: the five of avgTypes in the same order, then
        /// MovingLinear and None. Indices 0 to 4 therefore agree with avgTypes and avgTypeNames.
        /// </summary>
        public static readonly SpectrumAverageMode[] specAvgTypes = new SpectrumAverageMode[] {                                                      
                                                    SpectrumAverageMode.Linear,
                                                    SpectrumAverageMode.Exponential,
                                                    SpectrumAverageMode.PeakHold,
                                                    SpectrumAverageMode.TimeLinear,
                                                    SpectrumAverageMode.TimeExponential,
                                                    SpectrumAverageMode.MovingLinear,
                                                    SpectrumAverageMode.None
                                                };
        /// <summary>
        /// Labels for specAvgTypes. The first five equal avgTypeNames, so lists built from either
        /// pair show the same text at those indices.
        /// </summary>
        public static readonly string[] specAvgTypeNames = new string[] { 
                                                    "Linear",
                                                    "Exponential",
                                                    "Peak Hold",
                                                    "Time Linear",
                                                    "Time Exponential",
                                                    "Moving Linear",
                                                    "None"
                                                };
        /// <summary>
        /// Four PAAverageMode options aligned with PAAverageModeNames. PAAverageMode is a separate
        /// enum from SpectrumAverageMode.
        /// </summary>
        public static readonly PAAverageMode[] PAAverageModes = new PAAverageMode[] {
                                                    PAAverageMode.Linear,
                                                    PAAverageMode.Exponential,
                                                    PAAverageMode.PeakHold,
                                                    PAAverageMode.MovingLinear
                                                };
        /// <summary>
        /// Labels for PAAverageModes; MovingLinear at index 3 shows as "Moving Linear", the same
        /// text as index 5 of specAvgTypeNames.
        /// </summary>
        public static readonly string[] PAAverageModeNames = new string[] { 
                                                "Linear",
                                                "Exponential",
                                                "Peak Hold",
                                                "Moving Linear"
                                                };
        /// <summary>
        /// Twelve _WindowType options aligned with winTypeNames, ending with User and Undefined;
        /// index 9 is the member Turkey, shown as "Tukey".
        /// </summary>
        public static readonly _WindowType[] winTypes = new _WindowType[] {
                                                            _WindowType.Hanning,
                                                            _WindowType.Hamming,
                                                            _WindowType.Flattop,
                                                            _WindowType.Uniform,
                                                            _WindowType.KaiserBessel,
                                                            _WindowType.Blackman,
                                                            _WindowType.Force,
                                                            _WindowType.Exponential,                                                           
                                                            _WindowType.ForceExponential,
                                                            _WindowType.Turkey,                                                            
                                                            _WindowType.User,
                                                            _WindowType.Undefined                                                                                                                        
                                                          };
        /// <summary>
        /// Labels for winTypes. Hyphens join the two-part names: "Kaiser-Bessel" at index 4 and
        /// "Force-Exponential" at index 8.
        /// </summary>
        public static readonly string[] winTypeNames = new string[] { 
                                                    "Hanning",
                                                    "Hamming",
                                                    "Flattop",
                                                    "Uniform",
                                                    "Kaiser-Bessel",
                                                    "Blackman",
                                                    "Force",
                                                    "Exponential",                                                   
                                                    "Force-Exponential",
                                                    "Tukey",                                                    
                                                    "User",
                                                    "Undefined"                                                     
                                            };

        /// <summary>
        /// Eight _SpectrumScalingType options aligned with spectrumScalingTypeNames; EURMS2 leads
        /// and SqrtEU2_Hz comes last, after EUPeakPeak. arrValue_VDCSpectrumType further down takes
        /// four of the same values in another order, so indices do not carry between the two.
        /// </summary>
        public static readonly _SpectrumScalingType[] spectrumScalingTypes = new _SpectrumScalingType[] {
                                                            _SpectrumScalingType.EURMS2,
                                                            _SpectrumScalingType.EUPeak,
                                                            _SpectrumScalingType.EURms,
                                                            _SpectrumScalingType.EU2_Hz,
                                                            _SpectrumScalingType.EU2Sec_Hz,
                                                            _SpectrumScalingType.SqrtEU2Sec_Hz,
                                                            _SpectrumScalingType.EUPeakPeak,                                                            
                                                            _SpectrumScalingType.SqrtEU2_Hz
                                                          };

        /// <summary>
        /// Labels for spectrumScalingTypes, using a superscript-two character for squared units.
        /// Index 0, "(EUrms)²", pairs with EURMS2, and index 7, "sqrt((EU)²/Hz)", pairs with
        /// SqrtEU2_Hz.
        /// </summary>
        public static readonly string[] spectrumScalingTypeNames = new string[] { 
                                                    "(EUrms)²",  
                                                    "EUpeak",   
                                                    "EUrms",
                                                    "(EU)²/Hz",   
                                                    "(EU)²s/Hz",   
                                                    "sqrt((EU)²s/Hz)",
                                                    "EUpeakpeak",   
                                                    "sqrt((EU)²/Hz)",                                                    
                                            };

        /// <summary>
        /// Ten OverlapType options, from NoOverlap to Overlap95 in rising order, aligned with
        /// overlapTypeNames; Overlap875 is 87.5 percent, as its label shows.
        /// </summary>
        public static readonly OverlapType[] overlapTypes = new OverlapType[] {
                                                    OverlapType.NoOverlap,
                                                    OverlapType.Overlap10,
                                                    OverlapType.Overlap25,
                                                    OverlapType.Overlap40,
                                                    OverlapType.Overlap50,
                                                    OverlapType.Overlap75,
                                                    OverlapType.Overlap80,
                                                    OverlapType.Overlap875,
                                                    OverlapType.Overlap90,
                                                    OverlapType.Overlap95
                                                                 };
        /// <summary>
        /// Labels for overlapTypes, each a percentage followed by "Overlap"; index 7 is "87.5%
        /// Overlap".
        /// </summary>
        public static readonly string[] overlapTypeNames = new string[] { 
                                                    "No Overlap",
                                                    "10% Overlap",
                                                    "25% Overlap",
                                                    "40% Overlap",
                                                    "50% Overlap",
                                                    "75% Overlap",
                                                    "80% Overlap",
                                                    "87.5% Overlap",
                                                    "90% Overlap",
                                                    "95% Overlap"
                                                                 };
        /// <summary>
        /// Five RunMode options aligned with otRunModeNames: free run, the two single directions,
        /// then the two combined orders.
        /// </summary>
        public static readonly RunMode[] otRunModes = new RunMode[] { 
                                                    RunMode.FreeRun,
                                                    RunMode.RunUp,
                                                    RunMode.RunDown,
                                                    RunMode.RunUpAndDown,
                                                    RunMode.RunDownAndUp
                                                              };
        /// <summary>
        /// Labels for otRunModes. "&amp;" joins the combined directions: "Run Up &amp; Down" at
        /// index 3 and "Run Down &amp; Up" at index 4.
        /// </summary>
        public static readonly string[] otRunModeNames = new string[] { 
                                                    "Free Run",
                                                    "Run Up",
                                                    "Run Down",                                                    
                                                    "Run Up & Down",
                                                     "Run Down & Up"
                                                          };
        #endregion

        #region VDC
        /// <summary>
        /// Seven TempSamplingRateType options in rising rate order, aligned with
        /// tempSamplingRateNames. TempSamplingRateType is a different enum from SampleRateType, so
        /// GetFilterSamplingRate does not accept these values.
        /// </summary>
        public static readonly TempSamplingRateType[] tempSamplingRateTypes = new TempSamplingRateType[] {
                                                    TempSamplingRateType.SPS20,
                                                    TempSamplingRateType.SPS45,
                                                    TempSamplingRateType.SPS90,
                                                    TempSamplingRateType.SPS175,
                                                    TempSamplingRateType.SPS330,
                                                    TempSamplingRateType.SPS600,                                                  
                                                    TempSamplingRateType.SPS1000
                                                    };
        /// <summary>
        /// Labels for tempSamplingRateTypes. Each is the number in the member name followed by SPS;
        /// SPS175 shows as "175 SPS".
        /// </summary>
        public static readonly string[] tempSamplingRateNames = new string[] { 
                                                    "20 SPS",
                                                    "45 SPS",
                                                    "90 SPS",
                                                    "175 SPS",
                                                    "330 SPS",
                                                    "600 SPS",                                                   
                                                    "1000 SPS"
                                                             };
        /// <summary>
        /// Eleven TemHumFpgaAvgType options, from AVG1 to AVG1024, aligned with
        /// temHumFpgaAvgTypesNames. Index k stands for 2^k, so index 5 is AVG32.
        /// </summary>
        public static readonly TemHumFpgaAvgType[] temHumFpgaAvgTypes = new TemHumFpgaAvgType[] { 
                                                    TemHumFpgaAvgType.AVG1, 
                                                    TemHumFpgaAvgType.AVG2, 
                                                    TemHumFpgaAvgType.AVG4, 
                                                    TemHumFpgaAvgType.AVG8,
                                                    TemHumFpgaAvgType.AVG16, 
                                                    TemHumFpgaAvgType.AVG32, 
                                                    TemHumFpgaAvgType.AVG64, 
                                                    TemHumFpgaAvgType.AVG128,
                                                    TemHumFpgaAvgType.AVG256, 
                                                    TemHumFpgaAvgType.AVG512, 
                                                    TemHumFpgaAvgType.AVG1024
                                                    };

        /// <summary>
        /// Labels for temHumFpgaAvgTypes, the bare counts "1" to "1024". temGainNames holds the
        /// same first eight strings, so the text alone does not tell the two lists apart.
        /// </summary>
        public static readonly string[] temHumFpgaAvgTypesNames = new string[] {
                                                    "1",                                                   
                                                    "2",
                                                    "4",
                                                    "8",
                                                    "16", 
                                                    "32",
                                                    "64",
                                                    "128",
                                                    "256",
                                                    "512",                                                  
                                                    "1024"
                                                                };

        /// <summary>
        /// Eight TemGainType options, Gain1 to Gain128, aligned with temGainNames. Here too index k
        /// stands for 2^k.
        /// </summary>
        public static readonly TemGainType[] temGainTypes = new TemGainType[] {
                                                    TemGainType.Gain1,
                                                    TemGainType.Gain2,
                                                    TemGainType.Gain4,
                                                    TemGainType.Gain8,
                                                    TemGainType.Gain16, 
                                                    TemGainType.Gain32,
                                                    TemGainType.Gain64,                                                
                                                    TemGainType.Gain128
                                                 };
        /// <summary>
        /// Labels for temGainTypes, "1" to "128", without a unit.
        /// </summary>
        public static readonly string[] temGainNames = new string[] {
                                                    "1",                                                   
                                                    "2",
                                                    "4",
                                                    "8",
                                                    "16", 
                                                    "32",
                                                    "64",                                                 
                                                    "128"
                                                 };
        /// <summary>
        /// Three DemodBandRadio options aligned with DemodBandRadioNames. As the labels show, each
        /// value doubles the one before: 0.0390625 × 2 = 0.078125, and × 2 again = 0.15625.
        /// </summary>
        public static readonly DemodBandRadio[] DemodBandRadioTypes = new DemodBandRadio[] {
                                                    DemodBandRadio.DataDot0390625,
                                                    DemodBandRadio.DataDot078125,
                                                    DemodBandRadio.DataDot15625
                                                    };
        /// <summary>
        /// Labels for DemodBandRadioTypes, written to the full precision that the digits in the
        /// member names carry.
        /// </summary>
        public static readonly string[] DemodBandRadioNames = new string[] { 
                                                    "0.0390625",
                                                    "0.078125",
                                                    "0.15625"
                                                             };
        /// <summary>
        /// Three HFFmax options in falling order, aligned with HFFmaxNames. Each halves the one
        /// before: 46080 / 2 = 23040, and / 2 again = 11520.
        /// </summary>
        public static readonly HFFmax[] HFFmaxTypes = new HFFmax[] {
                                                    HFFmax.Data46080,
                                                    HFFmax.Data23040,
                                                    HFFmax.Data11520
                                                    };
        /// <summary>
        /// Labels for HFFmaxTypes: the numbers from the member names, without a unit.
        /// </summary>
        public static readonly string[] HFFmaxNames = new string[] {
                                                    "46080",
                                                    "23040",
                                                    "11520"
                                                             };
        /// <summary>
        /// Seven OverlappingRatio options aligned with OverlappingRatioNames. Automatic sits at
        /// index 1, between NoOverlap and Overlap25, so the indices do not rise with the overlap
        /// amount as they do in overlapTypes.
        /// </summary>
        public static readonly OverlappingRatio[] OverlappingRatioTypes = new OverlappingRatio[] { 
                                                    OverlappingRatio.NoOverlap,
                                                    OverlappingRatio.Automatic,
                                                    OverlappingRatio.Overlap25,
                                                    OverlappingRatio.Overlap50,
                                                    OverlappingRatio.Overlap75,
                                                    OverlappingRatio.Overlap87_5,
                                                    OverlappingRatio.Overlap95
                                                    };
        /// <summary>
        /// Labels for OverlappingRatioTypes; Automatic shows as "As High As Possible".
        /// </summary>
        public static readonly string[] OverlappingRatioNames = new string[] {
                                                    "No Overlap",
                                                    "As High As Possible",
                                                    "25% Overlap",
                                                    "50% Overlap",
                                                    "75% Overlap",
                                                    "87.5% Overlap",
                                                    "95% Overlap"
                                                             };
        /// <summary>
        /// Three VDCTachoType options, None, Normal and Keyphasor, aligned with TachoNames.
        /// </summary>
        public static readonly VDCTachoType[] TachoTypes = new VDCTachoType[] { 
                                                    VDCTachoType.None,
                                                    VDCTachoType.Normal,
                                                    VDCTachoType.Keyphasor
                                                    };
        /// <summary>
        /// Labels for TachoTypes, equal to the member names.
        /// </summary>
        public static readonly string[] TachoNames = new string[] {
                                                    "None",
                                                    "Normal",
                                                    "Keyphasor"
                                                             };
        /// <summary>
        /// Two VDCTachoSlope options, Raising at index 0 and Falling at index 1, aligned with
        /// TachoSlopeNames.
        /// </summary>
        public static readonly VDCTachoSlope[] TachoSlopes = new VDCTachoSlope[] { 
                                                    VDCTachoSlope.Raising,
                                                    VDCTachoSlope.Falling
                                                    };
        /// <summary>
        /// Labels for TachoSlopes, equal to the member names.
        /// </summary>
        public static readonly string[] TachoSlopeNames = new string[] {
                                                    "Raising",
                                                    "Falling"
                                                             };
        /// <summary>
        /// Twenty-two MeasurementQuantityType options aligned with
        /// arrString_VDCMeasurementQuantity, whose entries are CommonConstant fields rather than
        /// literals. The last value, AF, pairs with CommonConstant.WellKnownDisplacementFreq.
        /// </summary>
        public static readonly MeasurementQuantityType[] arrValue_VDCMeasurementQuantity = new MeasurementQuantityType[] { 
            MeasurementQuantityType.Acceleration, 
            MeasurementQuantityType.Velocity, 
            MeasurementQuantityType.Displacement, 
            MeasurementQuantityType.Pressure, 
            MeasurementQuantityType.Force, 
            MeasurementQuantityType.Voltage, 
            MeasurementQuantityType.Current, 
            MeasurementQuantityType.SoundPressure, 
            MeasurementQuantityType.Time, 
            MeasurementQuantityType.Frequency, 
            MeasurementQuantityType.AngularVelocity, 
            MeasurementQuantityType.Masss, 
            MeasurementQuantityType.Tacho, 
            MeasurementQuantityType.Angle, 
            MeasurementQuantityType.Moment, 
            MeasurementQuantityType.Strain, 
            MeasurementQuantityType.Temperature, 
            MeasurementQuantityType.AngularAcceleration, 
            MeasurementQuantityType.Resistance, 
            MeasurementQuantityType.Humidity, 
            MeasurementQuantityType.Altitude,
            MeasurementQuantityType.AF};
        /// <summary>
        /// Labels for arrValue_VDCMeasurementQuantity, taken from CommonConstant in the same order.
        /// For example, Masss at index 11 pairs with WellKnownMASS, and Tacho at index 12 with
        /// WellKnownTacho. Adding a quantity needs a new entry at the same position in both arrays.
        /// </summary>
        public static readonly string[] arrString_VDCMeasurementQuantity = new string[] { 
            CommonConstant.WellKnownAcceleration,
            CommonConstant.WellKnownVelocity,       
            CommonConstant.WellKnownDisplacement,
            CommonConstant.WellKnownPressure,
            CommonConstant.WellKnownForce,
            CommonConstant.WellKnownVoltage,
            CommonConstant.WellKnownCurrent,
            CommonConstant.WellKnownSoundPressure,
            CommonConstant.WellKnownTime,
            CommonConstant.WellKnownFrequency,
            CommonConstant.WellKnownAngularvelocity,
            CommonConstant.WellKnownMASS,
            CommonConstant.WellKnownTacho,
            CommonConstant.WellKnownAngle,
            CommonConstant.WellKnownMoment,
            CommonConstant.WellKnownStrain,
            CommonConstant.WellKnownTemperature,
            CommonConstant.WellKnownAngularAcceleration,
            CommonConstant.WellKnownResistance,
            CommonConstant.WellKnownHumidity,
            CommonConstant.WellKnownAltitude,
            CommonConstant.WellKnownDisplacementFreq
};
        /// <summary>
        /// Four _SpectrumScalingType values in the order peak, peak-to-peak, RMS, RMS squared. Two
        /// label arrays follow, arrString_VDCSpectrumType and arrString_VDCAlarmCheckType, both
        /// aligned with this one, so either can be paired with it.
        /// </summary>
        public static readonly _SpectrumScalingType[] arrValue_VDCSpectrumType = new _SpectrumScalingType[] { 
            _SpectrumScalingType.EUPeak, 
            _SpectrumScalingType.EUPeakPeak, 
            _SpectrumScalingType.EURms, 
            _SpectrumScalingType.EURMS2 };
        /// <summary>
        /// Short unit labels for arrValue_VDCSpectrumType; index 3, "rms²", pairs with EURMS2.
        /// </summary>
        public static readonly string[] arrString_VDCSpectrumType = new string[] { "pk", "pk-pk", "rms", "rms²" };
        /// <summary>
        /// A second set of four labels for arrValue_VDCSpectrumType. As their text reads, indices 0
        /// and 2 add a description in parentheses of what is taken over the frequency range. No
        /// value array of its own sits beside it.
        /// </summary>
        public static readonly string[] arrString_VDCAlarmCheckType = new string[] { 
            "Peak (highest peak in the frequency range)",
            "Peak-Peak", 
            "Power (overall RMS power in the frequency range)", 
            "Power²" };
        /// <summary>
        /// Six StrainGageBridgeType options: Full, Half and Quarter of type 1, then the same three
        /// of type 2. So indices k and k + 3 share a bridge size.
        /// </summary>
        public static readonly StrainGageBridgeType[] arrValue_StrainGageBridgeType = new StrainGageBridgeType[] { 
            StrainGageBridgeType.Full_1, 
            StrainGageBridgeType.Half_1, 
            StrainGageBridgeType.Quarter_1, 
            StrainGageBridgeType.Full_2, 
            StrainGageBridgeType.Half_2, 
            StrainGageBridgeType.Quarter_2 };
        /// <summary>
        /// Labels for arrValue_StrainGageBridgeType, with Roman numerals for the trailing digit;
        /// Quarter_2 shows as "Quarter II".
        /// </summary>
        public static readonly string[] arrString_StrainGageBridgeType = new string[] { 
            "Full I", 
            "Half I",
            "Quarter I", 
            "Full II", 
            "Half II", 
            "Quarter II" };
        /// <summary>
        /// Two StrainGageExVoltType options, Voltage_2_5 and Voltage_5, aligned with
        /// arrString_StrainGageExVolt.
        /// </summary>
        public static readonly StrainGageExVoltType[] arrValue_StrainGageExVolt = new StrainGageExVoltType[] { 
            StrainGageExVoltType.Voltage_2_5, 
            StrainGageExVoltType.Voltage_5 };
        /// <summary>
        /// Labels for arrValue_StrainGageExVolt with a "+/-" prefix, which
        /// arrString_PowerSupplyVolt leaves off for the same two members.
        /// </summary>
        public static readonly string[] arrString_StrainGageExVolt = new string[] { 
            "+/-2.5V",
            "+/-5.0V" };
        /// <summary>
        /// Three StrainGageExVoltType values: the two of arrValue_StrainGageExVolt plus Voltage_10.
        /// Both arrays use the same enum, and their first two indices hold the same members.
        /// </summary>
        public static readonly StrainGageExVoltType[] arrValue_PowerSupplyVolt = new StrainGageExVoltType[] { 
            StrainGageExVoltType.Voltage_2_5, 
            StrainGageExVoltType.Voltage_5,
            StrainGageExVoltType.Voltage_10 };
        /// <summary>
        /// Labels for arrValue_PowerSupplyVolt, with one decimal and no sign, from "2.5V" to
        /// "10.0V".
        /// </summary>
        public static readonly string[] arrString_PowerSupplyVolt = new string[] { 
            "2.5V",
            "5.0V",
            "10.0V" };
        /// <summary>
        /// Two StrainGageNominalGageResistanceType options, OHM_120 and OHM_350, aligned with
        /// arrString_StrainGageNominalGageResistance.
        /// </summary>
        public static readonly StrainGageNominalGageResistanceType[] arrValue_StrainGageNominalGageResistance = new StrainGageNominalGageResistanceType[] { 
            StrainGageNominalGageResistanceType.OHM_120, 
            StrainGageNominalGageResistanceType.OHM_350 };
        /// <summary>
        /// Labels for the resistance array: the bare numbers "120" and "350", without a unit.
        /// </summary>
        public static readonly string[] arrString_StrainGageNominalGageResistance = new string[] { 
            "120", 
            "350" };
        /// <summary>
        /// Six StrainGageRosetteType options, with Custom last, aligned with
        /// arrString_StrainGageRosetteType.
        /// </summary>
        public static readonly StrainGageRosetteType[] arrValue_StrainGageRosetteType = new StrainGageRosetteType[] { 
            StrainGageRosetteType.Rectangle_2, 
            StrainGageRosetteType.Rectangle_3, 
            StrainGageRosetteType.Triangle,
            StrainGageRosetteType.Sector, 
            StrainGageRosetteType.Umbrella, 
            StrainGageRosetteType.Custom };
        /// <summary>
        /// Labels for the rosette array. Rectangle_2 and Rectangle_3 show as "Rectangle - 2
        /// element" and "Rectangle - 3 element", and Triangle at index 2 shows as "Delta".
        /// </summary>
        public static readonly string[] arrString_StrainGageRosetteType = new string[] { 
            "Rectangle - 2 element",
            "Rectangle - 3 element",
            "Delta",
            "Sector",
            "Umbrella",
            "Custom" };
        #endregion

        /// <summary>
        /// Four RSDAdvanceDwellOption options, the manual one first and the three automatic ones
        /// after it, aligned with RSDAdvanceDwellOptionNames.
        /// </summary>
        public static readonly RSDAdvanceDwellOption[] RSDAdvanceDwellOptions = new RSDAdvanceDwellOption[] { 
            RSDAdvanceDwellOption.ManualAddDwell, 
            RSDAdvanceDwellOption.AutoAddFixedDwellAndRestart, 
            RSDAdvanceDwellOption.AutoAddTrackedDwellAndRestart,
            RSDAdvanceDwellOption.AutoAddPhaseTrackedDwellAndRestart };
        /// <summary>
        /// Labels for RSDAdvanceDwellOptions. The three automatic ones share the wording "and
        /// restart automatically" and differ only in Fixed, Tracked or Phase Tracked.
        /// </summary>
        public static readonly string[] RSDAdvanceDwellOptionNames = new string[] { 
            "Add Dwell manually",
            "Add Fixed Dwell and restart automatically",
            "Add Tracked Dwell and restart automatically",
            "Add Phase Tracked Dwell and restart automatically" };

        /// <summary>
        /// Three SineOscDriveMode options aligned with sineOscDriveModeNames; FrequencyScanning at
        /// index 1 shows as "Swept Sine".
        /// </summary>
        public static readonly SineOscDriveMode[] sineOscDriveModes = new SineOscDriveMode[] {
            SineOscDriveMode.FixedFrequency, 
            SineOscDriveMode.FrequencyScanning,
            SineOscDriveMode.WhiteNoise };
        /// <summary>
        /// Labels for sineOscDriveModes; only index 1 differs from its member name.
        /// </summary>
        public static readonly string[] sineOscDriveModeNames = new string[] { 
            "Fixed Frequency",
            "Swept Sine",
            "White Noise" };

        /// <summary>
        /// Two SineOscSweepType options, Linear and Logarithmic, aligned with
        /// sineOscSweepTypeNames.
        /// </summary>
        public static readonly SineOscSweepType[] sineOscSweepTypes = new SineOscSweepType[] { 
            SineOscSweepType.Linear, 
            SineOscSweepType.Logarithmic };
        /// <summary>
        /// Labels for sineOscSweepTypes, equal to the member names.
        /// </summary>
        public static readonly string[] sineOscSweepTypeNames = new string[] {
            "Linear",
            "Logarithmic" };

        /// <summary>
        /// Three SineSweepMode options, each naming both the sweep shape and its rate unit: Linear
        /// in Hz per second, and two logarithmic modes per minute. They are aligned with
        /// sineSweepModeNames.
        /// </summary>
        public static readonly SineSweepMode[] sineSweepModes = new SineSweepMode[] {
            SineSweepMode.LinearHzPerSec, 
            SineSweepMode.LogOctPerMin,
            SineSweepMode.LogDecPerMin };
        /// <summary>
        /// Labels for sineSweepModes, with the unit in parentheses; LogOctPerMin shows as
        /// "Log(Oct/Min)".
        /// </summary>
        public static readonly string[] sineSweepModeNames = new string[] { 
            "Linear(Hz/Sec)",
            "Log(Oct/Min)",
            "Log(Dec/Min)" };

        /// <summary>
        /// Two SineOscSweepDirection options, Up and Down, aligned with sineOscSweepDirectionNames.
        /// </summary>
        public static readonly SineOscSweepDirection[] sineOscSweepDirections = new SineOscSweepDirection[] { 
            SineOscSweepDirection.Up, 
            SineOscSweepDirection.Down };
        /// <summary>
        /// Labels for sineOscSweepDirections, equal to the member names.
        /// </summary>
        public static readonly string[] sineOscSweepDirectionNames = new string[] { 
            "Up", 
            "Down" };

        /// <summary>
        /// Five SineMeasurementStrategy options, the two filter-based ones first and then RMS, Mean
        /// and Peak, aligned with sineMeasurementStrategyNames.
        /// </summary>
        public static readonly SineMeasurementStrategy[] sineMeasurementStrategies = new SineMeasurementStrategy[] {
            SineMeasurementStrategy.ProportionalFilter,  
            SineMeasurementStrategy.FixedFilter,
            SineMeasurementStrategy.RMS, 
            SineMeasurementStrategy.Mean, 
            SineMeasurementStrategy.Peak };
        /// <summary>
        /// Labels for sineMeasurementStrategies: the member names split into words.
        /// </summary>
        public static readonly string[] sineMeasurementStrategyNames = new string[] {
            "Proportional Filter", 
            "Fixed Filter", 
            "RMS", 
            "Mean", 
            "Peak" };

        /// <summary>
        /// Two SineSweepSpeedUnit options, octaves and decades per minute. This enum carries only
        /// the unit, while SineSweepMode members also name the sweep shape.
        /// </summary>
        public static readonly SineSweepSpeedUnit[] sineSweepSpeedUnits = new SineSweepSpeedUnit[] { 
            SineSweepSpeedUnit.OctPerMin, 
            SineSweepSpeedUnit.DecPerMin };
        /// <summary>
        /// Labels for sineSweepSpeedUnits, with the same text as the unit parts of
        /// sineSweepModeNames at indices 1 and 2.
        /// </summary>
        public static readonly string[] sineSweepSpeedUnitNames = new string[] { 
            "Oct/Min", 
            "Dec/Min" };

        /// <summary>
        /// Two SineOscDrivePeakOption options, Manual and Profile, aligned with
        /// sineOscDrivePeakOptionNames.
        /// </summary>
        public static readonly SineOscDrivePeakOption[] sineOscDrivePeakOptions = new SineOscDrivePeakOption[] {
            SineOscDrivePeakOption.Manual, 
            SineOscDrivePeakOption.Profile };
        /// <summary>
        /// Labels for sineOscDrivePeakOptions, equal to the member names.
        /// </summary>
        public static readonly string[] sineOscDrivePeakOptionNames = new string[] { 
            "Manual", 
            "Profile" };

        /// <summary>
        /// Three SineOscFrequencyOption options. StepSine sits between Manual and Profile, so
        /// Profile is index 2 here but index 1 in sineOscDrivePeakOptions.
        /// </summary>
        public static readonly SineOscFrequencyOption[] sineOscFrequencyOptions = new SineOscFrequencyOption[] { 
            SineOscFrequencyOption.Manual, 
            SineOscFrequencyOption.StepSine, 
            SineOscFrequencyOption.Profile };
        /// <summary>
        /// Labels for sineOscFrequencyOptions; StepSine shows as "Step Sine".
        /// </summary>
        public static readonly string[] sineOscFrequencyOptionNames = new string[] { 
            "Manual", 
            "Step Sine", 
            "Profile" };

        /// <summary>
        /// Two SineOscStepSineDurationUnit options, Cycle and Time, aligned with
        /// sineOscStepSineDurationUnitNames.
        /// </summary>
        public static readonly SineOscStepSineDurationUnit[] sineOscStepSineDurationUnits = new SineOscStepSineDurationUnit[] {
            SineOscStepSineDurationUnit.Cycle, 
            SineOscStepSineDurationUnit.Time };
        /// <summary>
        /// Labels for the duration units; the member Cycle shows in the plural, "Cycles".
        /// </summary>
        public static readonly string[] sineOscStepSineDurationUnitNames = new string[] { 
            "Cycles", 
            "Time" };

        /// <summary>
        /// Two SineOscBetweenFreqMethod options, RampDownUp and Sweep, aligned with
        /// sineOscBetweenFreqMethodNames.
        /// </summary>
        public static readonly SineOscBetweenFreqMethod[] sineOscBetweenFreqMethods = new SineOscBetweenFreqMethod[] { 
            SineOscBetweenFreqMethod.RampDownUp, 
            SineOscBetweenFreqMethod.Sweep};
        /// <summary>
        /// Labels for sineOscBetweenFreqMethods; RampDownUp shows as "Ramp down and up".
        /// </summary>
        public static readonly string[] sineOscBetweenFreqMethodNames = new string[] {
            "Ramp down and up",
            "Sweep" };
        #region TCS
        /// <summary>
        /// Four TCSTest_DwellDirectionOption options: Up before Down, with each Only form before
        /// its And-All form. The spaces after some dots are legal C# and do not change the member
        /// named.
        /// </summary>
        public static readonly TCSTest_DwellDirectionOption[] tcsTest_DwellDirectionOptions = new TCSTest_DwellDirectionOption[]{
            TCSTest_DwellDirectionOption. UpOnly,       
            TCSTest_DwellDirectionOption. UpAndAll,      
            TCSTest_DwellDirectionOption.DownOnly,      
            TCSTest_DwellDirectionOption. DownAndAll
                                                          };
        /// <summary>
        /// Labels for tcsTest_DwellDirectionOptions, written as the bare member names without
        /// spaces, unlike most label arrays here; the trailing comma leaves four entries.
        /// </summary>
        public static readonly string[] tcsTest_DwellDirectionOptionNames = new string[]{
                "UpOnly",
                "UpAndAll",
                "DownOnly",
                "DownAndAll",
                                                      };
        /// <summary>
        /// Three TCSTest_DwellTimeOption options, from Long to Short, aligned with
        /// tcsTest_DwellTimeOptionNames.
        /// </summary>
        public static readonly TCSTest_DwellTimeOption[] tcsTest_DwellTimeOptions = new TCSTest_DwellTimeOption[]{
            TCSTest_DwellTimeOption.Long,
            TCSTest_DwellTimeOption.Medium,
            TCSTest_DwellTimeOption.Short
                                                          };
        /// <summary>
        /// Labels for tcsTest_DwellTimeOptions, equal to the member names.
        /// </summary>
        public static readonly string[] tcsTest_DwellTimeOptionNames = new string[]{
                "Long",
                "Medium",
                "Short"                
                                                      };
        #endregion

        /// <summary>
        /// Three AlertNotifyType options, Normal, Block and Flash, aligned with
        /// alertNotifyTypeNames.
        /// </summary>
        public static readonly AlertNotifyType[] alertNotifyTypes = new AlertNotifyType[]{
            AlertNotifyType.Normal,
            AlertNotifyType.Block,
            AlertNotifyType.Flash
                                                          };
        /// <summary>
        /// Labels for alertNotifyTypes; Normal shows as "Normal Display" and Block as "Blocked".
        /// </summary>
        public static readonly string[] alertNotifyTypeNames = new string[]{
                "Normal Display",
                "Blocked",
                "Flash"                                                
                                                      };
    }
}
