namespace Common
{
    /// <summary>
    /// Undefined is 0, so a default analysis type is Undefined.
    /// </summary>
    public enum AnalysisType
    {
        Undefined,
        SineReduction,
        SweepSine
    }
}
