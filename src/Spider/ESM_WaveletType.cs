/*
 * Labels the eight wavelet shapes, matching each value to the string at its index.
 */
using System;

namespace Common.Spider {
    public class ESM_WaveletType : EnumString<WaveletType> {
        public ESM_WaveletType() {
            init(arrValue.Length, arrValue, arrString);
        }

        private static readonly WaveletType[] arrValue = { 
            WaveletType.Sine,
            WaveletType.Hann,
            WaveletType.Exponential,
            WaveletType.DecayedSine,
            WaveletType.UniformRandom,
            WaveletType.ShapedRandom,
            WaveletType.Rectangular,
            WaveletType.UserDefined
        };

        /// <summary>
        /// Private, unlike most label arrays here; the Exponential entry embeds escaped quotes, so
        /// it reads Exponential "Damped Sine".
        /// </summary>
        private static readonly string[] arrString = { 
            "Sine",
            "Hann",
            "Exponential \"Damped Sine\"",
            "Decayed Sine",
            "Uniform Random",
            "Shaped Random",
            "Rectangular",
            "User-defined"
        };
    }
}
