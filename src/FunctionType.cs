namespace Common
{
    /// <summary>
    /// Implicit values 0 to 27 in the order of FunctionTypeList.functionTypeNames; these are also
    /// the function type codes of the universal file format, GeneralOrUnknown being 0.
    /// </summary>
    public enum FunctionType
    {
        GeneralOrUnknown,
        TimeResponse,
        AutoSpectrum,
        CrossSpectrum,
        FrequencyResponseFunction,
        Transmissibility,
        Coherence,
        AutoCorrelation,
        CrossCorrelation,
        PowerSpectralDensity,
        EnergySpectralDensity,
        ProbabilityDensityFunction,
        Spectrum,
        CumulativeFrequencyDistribution,
        PeaksValley,
        StressPerCycles,
        StrainPerCycles,
        Orbit,
        ModeIndicatorFunction,
        ForcePattern,
        PartialPower,
        PartialCoherence,
        Eigenvalue,
        Eigenvector,
        ShockResponseSpectrum,
        FiniteImpulseResponseFilter,
        MultipleCoherence,
        OrderFunction
    }
}
