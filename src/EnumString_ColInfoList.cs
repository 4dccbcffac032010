/*
 * Builds one small lookup class per enum, each pairing an array of enum values with a parallel
 * array of display names by calling the inherited init from its constructor. Most classes read
 * both arrays from ConstantEnumList and pass the values array's length as the count. Two classes
 * use an init overload that takes no count, and FLTModuleTypeList supplies its own values array.
 * Several classes share an enum type but pass different value or name arrays, so the class that is
 * picked decides which subset and which wording callers get. Only AnalogProtoTypeList adds a
 * member of its own: a getter for the names.
 */
using Common;

namespace Common
{
    public class OverlapTypeList : EnumString<OverlapType>
    {
        public OverlapTypeList()
            : base()
        {
            // The count passed is overlapTypes.Length, and overlapTypeNames is not measured here.
            // Adding a value to overlapTypes therefore means adding its name at the matching
            // position in overlapTypeNames.
            init(ConstantEnumList.overlapTypes.Length, ConstantEnumList.overlapTypes, ConstantEnumList.overlapTypeNames);
        }
    }

    public class FilterTypeList : EnumString<_FilterType>
    {
        public FilterTypeList()
            : base()
        {
            // This follows the same count-from-values pattern, so filterTypes and filterTypeNames
            // are edited as a pair.
            init(ConstantEnumList.filterTypes.Length, ConstantEnumList.filterTypes, ConstantEnumList.filterTypeNames);
        }
    }

    /// <summary>
    /// Unlike its neighbours, this list limits ModuleType to the four values held in this class
    /// rather than a shared ConstantEnumList array.
    /// </summary>
    public class FLTModuleTypeList : EnumString<ModuleType>
    {
        public FLTModuleTypeList()
            : base()
        {
            // arrValue_ModuleType is declared further down, but it is a static field and is
            // initialized before any instance constructor runs, so it is already filled here. Its
            // length, 4, becomes the count that is passed alongside the shared
            // arrString_ModuleType.
            init(arrValue_ModuleType.Length, arrValue_ModuleType, ConstantEnumList.arrString_ModuleType);
        }

        /// <summary>
        /// init receives this array next to arrString_ModuleType with a single count. Reordering,
        /// adding or removing an entry here needs the same change at the same position in that
        /// names array.
        /// </summary>
        private static readonly ModuleType[] arrValue_ModuleType = new ModuleType[]
                {
                    ModuleType.ModuleNull,
                    ModuleType.ModuleFirFilter,
                    ModuleType.ModuleRemezFilter,
                    ModuleType.ModuleIIRFilter
                };
    }

    public class VCSOverlapRatioTypeList : EnumString<VCSOverlapRatioType>
    {
        public VCSOverlapRatioTypeList()
            : base()
        {
            // This uses the two-argument init overload, so this class passes no explicit count for
            // vcsOverlapRatioTypes.
            init(ConstantEnumList.vcsOverlapRatioTypes, ConstantEnumList.vcsOverlapRatioNames);
        }
    }

    public class VCSControlStrategyTypeList : EnumString<VCSControlStrategyType>
    {
        public VCSControlStrategyTypeList()
            : base()
        {
            // Like the overlap ratio list, this uses the init overload that takes only the values
            // and names arrays.
            init(ConstantEnumList.vcsControlStrategyTypes, ConstantEnumList.vcsControlStrategyNames);
        }
    }

    public class AnalogProtoTypeList : EnumString<AnalogProtoType>
    {
        public AnalogProtoTypeList()
            : base()
        {
            // The count again comes only from analogProtoTypes.Length, so analogProtoNames is
            // expected to follow the same order.
            init(ConstantEnumList.analogProtoTypes.Length, ConstantEnumList.analogProtoTypes, ConstantEnumList.analogProtoNames);
        }

        /// <summary>
        /// Name returns the inherited names array itself, not a copy. An element written through
        /// this property changes what this list holds for every later reader.
        /// </summary>
        public string[] Name
        {
            get { return names; }
        }
    }

    public class NVHFilterTypeList : EnumString<NVHFilterType>
    {
        public NVHFilterTypeList()
            : base()
        {
            // nvhFilterTypes supplies the count, and nvhFilterTypeNames gives the matching display
            // text.
            init(ConstantEnumList.nvhFilterTypes.Length, ConstantEnumList.nvhFilterTypes, ConstantEnumList.nvhFilterTypeNames);
        }
    }

    public class NVHTypeList : EnumString<_NVHType>
    {
        public NVHTypeList()
            : base()
        {
            // The count is nvhType.Length, and nvhName is passed in the same positions.
            init(ConstantEnumList.nvhType.Length, ConstantEnumList.nvhType, ConstantEnumList.nvhName);
        }
    }

    public class AcqCalcMethodList : EnumString<_AcqCalcMethod>
    {
        public AcqCalcMethodList()
            : base()
        {
            init(ConstantEnumList.acqCalcMtds.Length, ConstantEnumList.acqCalcMtds, ConstantEnumList.acqCalcNames);
        }
    }

    public class SpectrumFormatList : EnumString<_SpectrumFormat>
    {
        public SpectrumFormatList()
            : base()
        {
            // spectFmt is also the values array for ODSSpectrumFormatList, so changing it affects
            // both lists.
            init(ConstantEnumList.spectFmt.Length, ConstantEnumList.spectFmt, ConstantEnumList.spectFmtNames);
        }
    }

    public class ODSSpectrumFormatList : EnumString<_SpectrumFormat>
    {
        public ODSSpectrumFormatList()
            : base()
        {
            // This reuses SpectrumFormatList's values (spectFmt) but passes spectFmtODSNames. The
            // same _SpectrumFormat value therefore gets different wording depending on which list
            // is used.
            init(ConstantEnumList.spectFmt.Length, ConstantEnumList.spectFmt, ConstantEnumList.spectFmtODSNames);
        }
    }

    public class AmplitudeScalingList : EnumString<_AmplitudeScaling>
    {
        public AmplitudeScalingList()
            : base()
        {
            // The count is ampScalings.Length, and ampScalingNames must keep the same order for
            // each value to pair with the right name.
            init(ConstantEnumList.ampScalings.Length, ConstantEnumList.ampScalings,
                ConstantEnumList.ampScalingNames);
        }
    }

    public class SpectrumScalingTypeList : EnumString<_SpectrumScalingType>
    {
        public SpectrumScalingTypeList()
            : base()
        {
            init(ConstantEnumList.spectrumScalingTypes.Length, ConstantEnumList.spectrumScalingTypes,
                ConstantEnumList.spectrumScalingTypeNames);
        }
    }

    public class OTRunModeList : EnumString<RunMode>
    {
        public OTRunModeList()
            : base()
        {
            init(ConstantEnumList.otRunModes.Length, ConstantEnumList.otRunModes, ConstantEnumList.otRunModeNames);
        }
    }

    public class LimitApplyTypeList : EnumString<LimitApplyType>
    {
        public LimitApplyTypeList()
            : base()
        {
            // limitApplyTypes gives the count, and limitApplyTypeNames is expected to line up with
            // it entry for entry.
            init(ConstantEnumList.limitApplyTypes.Length, ConstantEnumList.limitApplyTypes, ConstantEnumList.limitApplyTypeNames);
        }
    }

    public class WindowCorrectionModeList : EnumString<WindowCorrectionMode>
    {
        public WindowCorrectionModeList()
            : base()
        {
            init(ConstantEnumList.winCorrectionModes.Length, ConstantEnumList.winCorrectionModes, ConstantEnumList.winCorrectionModeNames);
        }
    }

    public class AcousticWeightingList : EnumString<_AcousticWeighting>
    {
        public AcousticWeightingList()
            : base()
        {
            init(ConstantEnumList.weightings.Length, ConstantEnumList.weightings,
                ConstantEnumList.weightingNames);
        }
    }

    public class TriggerCompareTypeList : EnumString<TriggerCompareType>
    {
        public TriggerCompareTypeList()
            : base()
        {
            init(ConstantEnumList.triggerCompareType.Length, ConstantEnumList.triggerCompareType, ConstantEnumList.triggerCompareTypeNames);
        }
    }

    public class AcquisitionModeList : EnumString<AcquisitionMode>
    {
        public AcquisitionModeList()
            : base()
        {
            // acquisitionMode supplies both the values and the count, and acquisitionModeNames
            // follows it position by position.
            init(ConstantEnumList.acquisitionMode.Length, ConstantEnumList.acquisitionMode, ConstantEnumList.acquisitionModeNames);
        }
    }

    public class TempSamplingRateTypeList : EnumString<TempSamplingRateType>
    {
        public TempSamplingRateTypeList()
            : base()
        {
            init(ConstantEnumList.tempSamplingRateTypes.Length, ConstantEnumList.tempSamplingRateTypes, ConstantEnumList.tempSamplingRateNames);
        }
    }

    public class TemHumFpgaAvgTypeList : EnumString<TemHumFpgaAvgType>
    {
        public TemHumFpgaAvgTypeList()
            : base()
        {
            init(ConstantEnumList.temHumFpgaAvgTypes.Length, ConstantEnumList.temHumFpgaAvgTypes, ConstantEnumList.temHumFpgaAvgTypesNames);
        }
    }

    public class TemGainTypeList : EnumString<TemGainType>
    {
        public TemGainTypeList()
            : base()
        {
            init(ConstantEnumList.temGainTypes.Length, ConstantEnumList.temGainTypes, ConstantEnumList.temGainNames);
        }
    }

    public class WindowsTypeList : EnumString<_WindowType>
    {
        public WindowsTypeList()
            : base()
        {
            // winTypes drives the count, and winTypeNames provides the text for each _WindowType
            // at the same index.
            init(ConstantEnumList.winTypes.Length, ConstantEnumList.winTypes, ConstantEnumList.winTypeNames);
        }
    }

    public class OctResolutionTypeList : EnumString<OctResRecipType>
    {
        public OctResolutionTypeList()
            : base()
        {
            init(ConstantEnumList.octResolutionTypes.Length, ConstantEnumList.octResolutionTypes, ConstantEnumList.octResolutionTypeNames);
        }
    }

    public class BalanceMovementTypeList : EnumString<eBalanceMovement>
    {
        public BalanceMovementTypeList()
            : base()
        {
            init(ConstantEnumList.balanceMovementTypes.Length, ConstantEnumList.balanceMovementTypes, ConstantEnumList.balanceMovementTypeNames);
        }
    }

    public class SRSOctaveTypeList : EnumString<SRSOctaveType>
    {
        public SRSOctaveTypeList()
            : base()
        {
            init(ConstantEnumList.srsOctaveTypes.Length, ConstantEnumList.srsOctaveTypes, ConstantEnumList.srsOctaveTypeNames);
        }
    }

    public class ShockResponseModeList : EnumString<ShockResponseMode>
    {
        public ShockResponseModeList()
            : base()
        {
            init(ConstantEnumList.shockResponseModes.Length, ConstantEnumList.shockResponseModes, ConstantEnumList.shockResponseModeNames);
        }
    }

    public class OctTimeTraceBand1List : EnumString<OctTimeTraceBand1>
    {
        public OctTimeTraceBand1List()
            : base()
        {
            // This uses the band-1 values and names, while OctTimeTraceBand3List below works on a
            // separate enum and its own pair of arrays.
            init(ConstantEnumList.octTimeTraceBand1.Length, ConstantEnumList.octTimeTraceBand1, ConstantEnumList.octTimeTraceBand1Names);
        }
    }

    public class OctTimeTraceBand3List : EnumString<OctTimeTraceBand3>
    {
        public OctTimeTraceBand3List()
            : base()
        {
            init(ConstantEnumList.octTimeTraceBand3.Length, ConstantEnumList.octTimeTraceBand3, ConstantEnumList.octTimeTraceBand3Names);
        }
    }

    public class SLMTraceTypeList : EnumString<SLMTraceType>
    {
        public SLMTraceTypeList()
            : base()
        {
            // The names come from slmTypeTraceNames, not from an array named after slmTraceType,
            // so the two must be kept together by hand.
            init(ConstantEnumList.slmTraceType.Length, ConstantEnumList.slmTraceType, ConstantEnumList.slmTypeTraceNames);
        }
    }

    public class SLMTimeWeightingList : EnumString<SLMTimeWeighting>
    {
        public SLMTimeWeightingList()
            : base()
        {
            init(ConstantEnumList.slmTimeWeighting.Length, ConstantEnumList.slmTimeWeighting, ConstantEnumList.slmTimeWeightingNames);
        }
    }

    public class SLMAcquistionModeList : EnumString<SLMAcquistionMode>
    {
        public SLMAcquistionModeList()
            : base()
        {
            init(ConstantEnumList.slmAcquistionMode.Length, ConstantEnumList.slmAcquistionMode, ConstantEnumList.slmAcquistionModeNames);
        }
    }

    public class SLMHoldModeList : EnumString<SLMHoldMode>
    {
        public SLMHoldModeList()
            : base()
        {
            init(ConstantEnumList.slmHoldMode.Length, ConstantEnumList.slmHoldMode, ConstantEnumList.slmHoldModeNames);
        }
    }

    public class SLMMeasureTimeSetList : EnumString<SLMMeasureTimeSet>
    {
        public SLMMeasureTimeSetList()
            : base()
        {
            init(ConstantEnumList.slmMeasureTimeSet.Length, ConstantEnumList.slmMeasureTimeSet, ConstantEnumList.slmMeasureTimeSetNames);
        }
    }

    /// <summary>
    /// AverageTypeList, AverageStrategyList and SpectrumAverageModeList all hold
    /// SpectrumAverageMode. Each passes its own values array (avgTypes, avgStrategys,
    /// specAvgTypes), so each can offer a different subset of that enum with different names.
    /// </summary>
    public class AverageTypeList : EnumString<SpectrumAverageMode>
    {
        public AverageTypeList()
            : base()
        {
            init(ConstantEnumList.avgTypes.Length, ConstantEnumList.avgTypes, ConstantEnumList.avgTypeNames);
        }
    }

    public class AverageStrategyList : EnumString<SpectrumAverageMode>
    {
        public AverageStrategyList()
            : base()
        {
            // avgStrategys is a separate values array from avgTypes, even though both hold
            // SpectrumAverageMode.
            init(ConstantEnumList.avgStrategys.Length, ConstantEnumList.avgStrategys, ConstantEnumList.avgStrategyNames);
        }
    }

    public class SpectrumAverageModeList : EnumString<SpectrumAverageMode>
    {
        public SpectrumAverageModeList()
            : base()
        {
            // specAvgTypes and specAvgTypeNames form the third pairing over SpectrumAverageMode.
            init(ConstantEnumList.specAvgTypes.Length, ConstantEnumList.specAvgTypes, ConstantEnumList.specAvgTypeNames);
        }
    }

    public class PAAverageModeList : EnumString<PAAverageMode>
    {
        public PAAverageModeList()
            : base()
        {
            init(ConstantEnumList.PAAverageModes.Length, ConstantEnumList.PAAverageModes, ConstantEnumList.PAAverageModeNames);
        }
    }

    public class AnalysisFunctionTypeList : EnumString<AnalysisFunctionType>
    {
        public AnalysisFunctionTypeList()
            : base()
        {
            // analysisfunctionTypes provides the count, and analysisfunctionNames gives the
            // matching labels.
            init(ConstantEnumList.analysisfunctionTypes.Length, ConstantEnumList.analysisfunctionTypes,
                ConstantEnumList.analysisfunctionNames);
        }
    }

    public class PAFDSDeltaFrequenciesList : EnumString<PAFDSDeltaFrequency>
    {
        public PAFDSDeltaFrequenciesList()
            : base()
        {
            // The count is PAFDSDeltaFrequencies.Length, and PAFDSDeltaFrequencyNames is read
            // alongside it.
            init(ConstantEnumList.PAFDSDeltaFrequencies.Length, ConstantEnumList.PAFDSDeltaFrequencies,
                ConstantEnumList.PAFDSDeltaFrequencyNames);
        }
    }
}
