/*
 * Lists the kinds of item a validator checks, grouped by comments into common, deprecated,
 * generator, recorder, analyzer, high-level and fixer sets. Also declares two parallel
 * configuration contracts. IWFETestConfig and IPATestConfig have the same members and differ only
 * in the type of their Type property. Both read items by name, returning a bool beside an out
 * value, and write items singly or as lists of names and values.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Validator Item Type.
    /// </summary>                        
    public enum ValidateItemType
    {
        // <remarks>Common.</remarks>
        Empty = 0,
        /// <summary>
        /// Values follow on from Empty = 0 in declaration order, so inserting a member renumbers
        /// every member after it.
        /// </summary>
        ValidChar,
        ValidTime,
        ValidDate,

        // <remarks>Deprecated.</remarks>
        FFT,       //校验FFT.
        Measure,   //校验时域.

        // <remarks> For Generator.</remarks>
        GenChannelAllocate,
        GenWaveformParams,

        // <remarks> For Recorder.</remarks>
        RecChannelAllocate,
        RecSampleRate_ChannelQty,
        RecWBandFMax_ChannelQty,
        RecNBandFMax_ChannelQty,
        RecNBandStartFreq_ChannelQty,
        RecAverageParams,

        // <remarks> For Analyzer.</remarks>
        AnaSignalAllocate,
        AnaSampleRate_MaxBW,
        AnaTimeRecordLength_SampleRate_TimeRecordFFTSpectrumAvg,
        AnaTimeRecordLength_TimeRecordFFTSpectrumAvg,
        AnaFFTSpectrumAvg_SampleRate_FFTLines,
        AnaFFTSpectrumAvg_FreqRange_SampleRate,
        AnaFFTSpectrumAvg_TimeRecordFFTSpectrumAvg,
        AnaHP_LP_Filter,
        AnaTestOrLog,
        AnaScalerParams,
        SpecialFeature_OBSID,
        AMPMap,
        CombinerMap,
        OldGenSineMap,
        MessageList,

        // <remarks> For High Level Items [Analyzer].</remarks>
        TestItemList,
        ScalarItem,
        StepItemWriteText,
        GainLoopRefreshParam,
        CalculatedPointsList,
        NewCalculatedPointList,
        GainLoopCalcPoints,
        RunningBySignalPort,

        // <remarks> For Fixer.</remarks>
        FIX_PlotCurveItem,
        FIX_PlotCurveItem_GeneratorSinSignalPort,
        FIX_PlotCurveItem_RecorderMeasureStat_US,
        FIX_PlotCurveItem_RecorderFFTStat_US,
        FIX_PlotCurveItem_Analyzer,
        FIX_PlotCurveItem_AnalyzerItemReset
    }

    public interface IWFETestConfig
    {
        WFETestConfigType Type { get; }
        bool IsPublic { get; }
        string ConfigName { get; }
        string CategoryName { get; }

        bool GetConfigItem(string itemName, out object itemValue);
        /// <summary>
        /// A generic overload beside the object one lets callers read an item as T without casting.
        /// </summary>
        bool GetConfigItem<T>(string itemName, out T itemValue);
        void GetConfigItems(List<string> itemName, out List<KeyValuePair<object, bool>> itemValues);
        void SetConfigItem(string itemName, object value);
        /// <summary>
        /// Names and values arrive as two separate lists rather than as pairs, so callers must keep
        /// them in matching order.
        /// </summary>
        void SetConfigItems(List<string> itemNames, List<object> values);
        List<string> ItemNames { get; }
    }

    public interface IPATestConfig
    {
        /// <summary>
        /// Typed by PATestConfigType, the one member where this contract differs from
        /// IWFETestConfig.
        /// </summary>
        PATestConfigType Type { get; }
        bool IsPublic { get; }
        string ConfigName { get; }
        string CategoryName { get; }

        bool GetConfigItem(string itemName, out object itemValue);
        bool GetConfigItem<T>(string itemName, out T itemValue);
        void GetConfigItems(List<string> itemName, out List<KeyValuePair<object, bool>> itemValues);
        void SetConfigItem(string itemName, object value);
        void SetConfigItems(List<string> itemNames, List<object> values);
        List<string> ItemNames { get; }
    }
}
