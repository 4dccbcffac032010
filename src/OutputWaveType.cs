using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Values run from 0 (Sine) to 6 (SweepSine) in declaration order. Inserting a member renumbers
    /// every later wave type.
    /// </summary>
    public enum OutputWaveType
    {
        /// <summary>
        /// Sine wave
        /// </summary>
        Sine = 0,
        /// <summary>
        /// Triangle
        /// </summary>
        Triangle,
        /// <summary>
        /// Square wave
        /// </summary>
        Square,
        /// <summary>
        /// Noise
        /// </summary>
        WhiteNoise,
        /// <summary>
        /// DC
        /// </summary>
        DC,
        /// <summary>
        /// Chirp
        /// </summary>
        Chirp,
        /// <summary>
        /// Sweep sine
        /// </summary>
        SweepSine
    }
}
