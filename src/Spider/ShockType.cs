namespace Common.Spider
{
    /// <summary>
    /// The values count up from Shock = 0. Adding a member anywhere but the end renumbers every
    /// member after it.
    /// </summary>
    public enum ShockType
    {
        Shock = 0,
        Transient,
        SRS,        // Shock Response Spectrum
        TDR,        // Time Domain Replication file
        ShockOnRandom,
        Earthquake,
    }
}
