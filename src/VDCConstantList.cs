namespace Common
{
    public class FunctionTypeList : EnumString<FunctionType>
    {
        /// <summary>
        /// This array has 28 entries, and functionTypeNames must match it one for one by index.
        /// </summary>
        public static readonly FunctionType[] functionTypes = new FunctionType[] {FunctionType.GeneralOrUnknown,  FunctionType.TimeResponse,  FunctionType.AutoSpectrum,  FunctionType.CrossSpectrum,  FunctionType.FrequencyResponseFunction,  FunctionType.Transmissibility,  FunctionType.Coherence, FunctionType.AutoCorrelation,  FunctionType.CrossCorrelation,  FunctionType.PowerSpectralDensity,  FunctionType.EnergySpectralDensity, FunctionType.ProbabilityDensityFunction,  FunctionType.Spectrum,  FunctionType.CumulativeFrequencyDistribution,  FunctionType.PeaksValley, FunctionType.StressPerCycles, FunctionType.StrainPerCycles, FunctionType.Orbit,  FunctionType.ModeIndicatorFunction,  FunctionType.ForcePattern,  FunctionType.PartialPower,  FunctionType.PartialCoherence,  FunctionType.Eigenvalue,  FunctionType.Eigenvector,  FunctionType.ShockResponseSpectrum,  FunctionType.FiniteImpulseResponseFilter,  FunctionType.MultipleCoherence,  FunctionType.OrderFunction};
        public static readonly string[] functionTypeNames = new string[]{ "GeneralOrUnknown",  "TimeResponse",  "AutoSpectrum",  "CrossSpectrum",  "FrequencyResponseFunction",  "Transmissibility",  "Coherence", "AutoCorrelation",  "CrossCorrelation",  "PowerSpectralDensity",  "EnergySpectralDensity", "ProbabilityDensityFunction",  "Spectrum",  "CumulativeFrequencyDistribution",  "PeaksValley", "StressPerCycles", "StrainPerCycles", "Orbit",  "ModeIndicatorFunction",  "ForcePattern",  "PartialPower",  "PartialCoherence",  "Eigenvalue",  "Eigenvector",  "ShockResponseSpectrum",  "FiniteImpulseResponseFilter",  "MultipleCoherence",  "OrderFunction"};
        public FunctionTypeList()
        {
            init(functionTypes.Length, functionTypes, functionTypeNames);
        }
    }

    public class ResponseReferenceDirectionList : EnumString<ResponseReferenceDirection>
    {
        public static readonly ResponseReferenceDirection[] rrDirections = new ResponseReferenceDirection[]{ResponseReferenceDirection.P_, ResponseReferenceDirection.T_, ResponseReferenceDirection.R_, ResponseReferenceDirection.Z_, ResponseReferenceDirection.Y_,
                                                                                                           ResponseReferenceDirection.X_, ResponseReferenceDirection.Zero_Scalar,ResponseReferenceDirection.X, ResponseReferenceDirection.Y, ResponseReferenceDirection.Z, 
                                                                                                           ResponseReferenceDirection.R, ResponseReferenceDirection.T, ResponseReferenceDirection.P};
        /// <summary>
        /// Shorter set of seven names that covers only the -Z through +Z entries; the constructor
        /// does not use it.
        /// </summary>
        public static readonly string[] rrDirectionNames_ = new string[]{"-Z", "-Y", "-X", "Scalar","+X","+Y","+Z"};
        /// <summary>
        /// The 13 names here match rrDirections by index, running from -P through Scalar to +P.
        /// </summary>
        public static readonly string[] rrDirectionNames = new string[]{ "-P", "-T", "-R", "-Z", "-Y","-X", "Scalar", "+X", "+Y", "+Z", "+R","+T","+P"};
        public ResponseReferenceDirectionList()
        {
            init(rrDirections.Length, rrDirections, rrDirectionNames);
        }
    }

    public class ResponseReferenceIncrementDirList : EnumString<ResponseReferenceIncrementDir>
    {
        public static readonly ResponseReferenceIncrementDir[] rrIncrmtDirections = new ResponseReferenceIncrementDir[]{ResponseReferenceIncrementDir.X, ResponseReferenceIncrementDir.Y, ResponseReferenceIncrementDir.Z, 
                                                                                                                         ResponseReferenceIncrementDir.XYZ, ResponseReferenceIncrementDir.RTP, ResponseReferenceIncrementDir.RTZ};
        public static readonly string[] rrIncrmtDirectionNames = new string[]{ "X", "Y", "Z","X,Y,Z","R,T,P","R,T,Z"};
        public ResponseReferenceIncrementDirList()
        {
            init(rrIncrmtDirections.Length, rrIncrmtDirections, rrIncrmtDirectionNames);
        }
    }

    public class ChannelDirectionList : EnumString<ChannelDirection>
    {
        public ChannelDirectionList()
        {
            init(channelDirections.Length, channelDirections, channelDirectionNames);
        }
        /// <summary>
        /// These static arrays are used by the constructor above. Static initializers run before
        /// any instance is built, so their place in the file does not matter.
        /// </summary>
        public static readonly ChannelDirection[] channelDirections = new ChannelDirection[]{ChannelDirection.X, ChannelDirection.Y, ChannelDirection.Z};
        public static readonly string[] channelDirectionNames = new string[]{"X", "Y", "Z"};
    }

    public class ESM_VDCAxisType : EnumString<VDCAxisType>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCAxisType[] arrValue = new VDCAxisType[] { VDCAxisType.None, VDCAxisType.Radial, VDCAxisType.Horizontal,
        VDCAxisType.Vertical, VDCAxisType.Axial , VDCAxisType.Tangential , VDCAxisType.KeypadEntry};
        public static readonly string[] arrString = new string[] { "Not Specified", "Radial", "Horizontal", "Vertical",
        "Axial","Tangential", "Keypad Entry"};
        
        public ESM_VDCAxisType()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    } 

    public class ESM_VDCTriaxAxis : EnumString<VDCMeasurementDirection>
    {        
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCMeasurementDirection[] arrValue = new VDCMeasurementDirection[] { VDCMeasurementDirection.None, VDCMeasurementDirection.X, 
                                                                                                   VDCMeasurementDirection.Y, VDCMeasurementDirection.Z};
        public static readonly string[] arrString = new string[] { "-", "X", "Y", "Z"};
        public ESM_VDCTriaxAxis()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public class ESM_VDCMeasurementQuantity : EnumString<MeasurementQuantityType>
    {
        public ESM_VDCMeasurementQuantity()
        {
            init(ConstantEnumList.arrValue_VDCMeasurementQuantity.Length,
                ConstantEnumList.arrValue_VDCMeasurementQuantity,
                ConstantEnumList.arrString_VDCMeasurementQuantity);
        }
    }  

    public class ESM_VDCSpectrumType : EnumString<_SpectrumScalingType>
    {
        public ESM_VDCSpectrumType()
        {
            init(ConstantEnumList.arrValue_VDCSpectrumType.Length,
                ConstantEnumList.arrValue_VDCSpectrumType,
                ConstantEnumList.arrString_VDCSpectrumType);
        }
    }

    /// <summary>
    /// The count comes from the alarm-check names array, while the values come from the
    /// spectrum-type array, so the names must not outnumber those values.
    /// </summary>
    public class ESM_VDCAlarmCheckType : EnumString<_SpectrumScalingType>
    {
        public ESM_VDCAlarmCheckType()
        {
            init(ConstantEnumList.arrString_VDCAlarmCheckType.Length,
                ConstantEnumList.arrValue_VDCSpectrumType,
                ConstantEnumList.arrString_VDCAlarmCheckType);
        }
    }


    public class ESM_VDCTachoType : EnumString<VDCTachoType>
    {
        public ESM_VDCTachoType()
        {
            init(ConstantEnumList.TachoTypes.Length,
                ConstantEnumList.TachoTypes,
                ConstantEnumList.TachoNames);
        }
    }
    
    public class ESM_VDCTachoSlope : EnumString<VDCTachoSlope>
    {
        public ESM_VDCTachoSlope()
        {
            init(ConstantEnumList.TachoSlopes.Length,
                ConstantEnumList.TachoSlopes,
                ConstantEnumList.TachoSlopeNames);
        }
    }  

    public class ESM_VDCOverlappingRatio : EnumString<OverlappingRatio>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly OverlappingRatio[] arrValue = new OverlappingRatio[] { OverlappingRatio.Automatic, OverlappingRatio.NoOverlap, OverlappingRatio.Overlap25,
        OverlappingRatio.Overlap50,OverlappingRatio.Overlap75 };
        /// <summary>
        /// The first entry stands for automatic overlap; the rest are overlap percentages.
        /// </summary>
        public static readonly string[] arrString = new string[] { "As High As Possible", "0", "25", "50", "75"};
        public ESM_VDCOverlappingRatio()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    } 

    public class ESM_VDCRMSOverlappingRatio : EnumString<RMSOverlappingRatio>
    {        
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly RMSOverlappingRatio[] arrValue = new RMSOverlappingRatio[] { RMSOverlappingRatio.NoOverlap, RMSOverlappingRatio.Overlap25,
        RMSOverlappingRatio.Overlap50, RMSOverlappingRatio.Overlap75 };
        public static readonly string[] arrString = new string[] { "0", "25", "50", "75"};
        public ESM_VDCRMSOverlappingRatio()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public class ESM_VDCFrequencyUnit : EnumString<VDCFrequencyUnit>
    {        
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCFrequencyUnit[] arrValue = new VDCFrequencyUnit[] { VDCFrequencyUnit.Hz, VDCFrequencyUnit.CPM, VDCFrequencyUnit.Orders };
        public static readonly string[] arrString = new string[] { "Hz", "CPM", "Orders"};
        public ESM_VDCFrequencyUnit()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    }


    public class ESM_VDCMeasurementType : EnumString<VDCMeasurementType>
    {
        private static readonly VDCMeasurementType[] arrValue = new VDCMeasurementType[] {
        VDCMeasurementType.Spectrum,
        VDCMeasurementType.DemodSpectrum,
        VDCMeasurementType.HighFreqSpectrum,
        VDCMeasurementType.Waveform,
        VDCMeasurementType.DemodWaveform,
        VDCMeasurementType.HighFreqWaveform,
        VDCMeasurementType.Reading
     };
        public static readonly string[] arrString = new string[] { "Spectrum", "Demod Spectrum", "High Freq Spectrum", "Waveform",
        "Demod Waveform", "High Freq Waveform", "Reading" };
        public ESM_VDCMeasurementType()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public class ESM_VDCAlarmType : EnumString<VDCAlarmType>
    {        
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCAlarmType[] arrValue = new VDCAlarmType[] {
        VDCAlarmType.NotSpecified,
        VDCAlarmType.BandPeak,
        VDCAlarmType.BandPower,
        VDCAlarmType.Envelope,
        VDCAlarmType.Numeric };
        /// <summary>
        /// NotSpecified is shown to the user as "All".
        /// </summary>
        public static readonly string[] arrString = new string[] {
        "All",
        "Peak (Highest peak within the band range)",
        "Power (Highest overall RMS power within the band range)",
        "Envelope",
        "Numeric" };
        public ESM_VDCAlarmType()
        {   
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public class ESM_VDCAlarmLevel : EnumString<VDCAlarmLevel>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCAlarmLevel[] arrValue = new VDCAlarmLevel[] {
        VDCAlarmLevel.NotSpecified,
        VDCAlarmLevel.Warning,
        VDCAlarmLevel.WarningPositive,
        VDCAlarmLevel.WarningNegative,
        VDCAlarmLevel.WarningAboveThreshold,
        VDCAlarmLevel.WarningBelowThreshold,
        VDCAlarmLevel.Alert,
        VDCAlarmLevel.AlertPositive,
        VDCAlarmLevel.AlertNegative,
        VDCAlarmLevel.AlertAboveThreshold,
        VDCAlarmLevel.AlertBelowThreshold,
        VDCAlarmLevel.Danger,
        VDCAlarmLevel.DangerPositive,
        VDCAlarmLevel.DangerNegative,
        VDCAlarmLevel.DangerAboveThreshold,
        VDCAlarmLevel.DangerBelowThreshold,
        VDCAlarmLevel.Dead };
        /// <summary>
        /// The Danger values are shown to the user as "Maintenance".
        /// </summary>
        public static readonly string[] arrString = new string[] { "---",
        "Warning",
        "Warning, positive",
        "Warning, negative",
        "Warning, above threshold",
        "Warning, below threshold",
        "Alert",
        "Alert, positive",
        "Alert, negative",
        "Alert, above threshold",
        "Alert, below threshold",
        "Maintenance",
        "Maintenance, positive",
        "Maintenance, negative",
        "Maintenance, above threshold",
        "Maintenance, below threshold",
        "Dead" };
        public ESM_VDCAlarmLevel()
        {
            init(arrValue.Length, arrValue, arrString);
        }

    }


    public class ESM_VDCUnitPreference : EnumString<VDCUnitPreference>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCUnitPreference[] arrValue = new VDCUnitPreference[] { VDCUnitPreference.US, VDCUnitPreference.SI };
        public static readonly string[] arrString = new string[] { "US", "SI" };
        public ESM_VDCUnitPreference()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }

    public class ESM_VDCDispAcceleration : EnumString<VDCDispAcceleration>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly VDCDispAcceleration[] arrValue = new VDCDispAcceleration[] { VDCDispAcceleration.RMS, VDCDispAcceleration.Peak, VDCDispAcceleration.Peakpeak, VDCDispAcceleration.adB_SI, VDCDispAcceleration.adB_US};
        public static readonly string[] arrString = new string[] { "RMS", "Peak", "Peak-Peak", "adB(SI)", "adB(US)"};
        public ESM_VDCDispAcceleration()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    } 
}
