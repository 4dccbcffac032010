/*
 * Maps each of the eighteen model waveform types to its display label through two index-aligned
 * arrays passed to init.
 */
using System;

namespace Common.Spider
{
    public class ESM_ModelWaveformType : EnumString<ModelWaveformType>
    {
        /// <summary>
        /// Order is the only link to arrString: index 7 Bellcore12 is shown as "Bellcore1&amp;2",
        /// and index 5 TriangleBurstsFord as "24 Triangle Bursts (Ford)". Inserting a value without
        /// its label at the same index shifts every later label.
        /// </summary>
        private static readonly ModelWaveformType[] arrValue =
        { 
            ModelWaveformType.None,
            ModelWaveformType.Sine,
            ModelWaveformType.Triangle,
            ModelWaveformType.Chirp,
            ModelWaveformType.WhiteNoise,
            ModelWaveformType.TriangleBurstsFord,
            ModelWaveformType.TriangleBurstsEuro,
            ModelWaveformType.Bellcore12,
            ModelWaveformType.Bellcore3,
            ModelWaveformType.Bellcore4,
            ModelWaveformType.SineBeat,
            ModelWaveformType.SineBeat_MultiFreq,
            ModelWaveformType.DoorSlamFord,
            ModelWaveformType.DecayedSine,
            ModelWaveformType.SineBurst,
            ModelWaveformType.HalfSineShock,
            ModelWaveformType.DecayedSine_MultiFreq,
            ModelWaveformType.CustomTriangle,
         };

        /// <summary>
        /// Static field initialisers run before any instance constructor, so arrString is ready
        /// even though it is declared after this.
        /// </summary>
        public ESM_ModelWaveformType()
        {
            this.init(arrValue.Length, arrValue, arrString);
        }

        public static readonly string[] arrString = 
        { 
            "None",
            "Sine",
            "Triangle",
            "Chirp",
            "White Noise",
            "24 Triangle Bursts (Ford)",
            "48 Triangle Bursts (EURO)",
            "Bellcore1&2",
            "Bellcore3",
            "Bellcore4",
            "Sine Beat",
            "Sine Beat (Multi-frequency)",
            "Door Slam (Ford)",
            "Decayed Sine",
            "Sine Burst",
            "Half Sine Shock",
            "Decayed Sine (Multi-frequency)",
            "Customized Triangle",
        };
    }
}
