/*
 * Defines four label lists for SRS operation and synthesis settings. Three take their values from
 * Enum.GetValues and the fourth from an explicit array. In each, the constructor passes arrString
 * to init so that it is read index by index against arrValue.
 */
using System;

namespace Common.Spider
{
    public class ESM_SRSOperationSetParamType : EnumString<SRSOperationSetParamType>
    {
        public ESM_SRSOperationSetParamType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Enum.GetValues returns every declared member sorted by underlying value. The eight
        /// labels must therefore follow that numeric order, and a new enum member needs a label at
        /// its sorted position.
        /// </summary>
        private static readonly SRSOperationSetParamType[] arrValue = (System.Enum.GetValues(typeof(SRSOperationSetParamType)) as SRSOperationSetParamType[]);

        public static readonly string[] arrString = 
        { 
            "Amplitude",
            "Delay",
            "Half cycles",
            "Delay, centered",
            "Duration",
            "Polarity",
            "Delay offset",
            "Decay"
        };
    }

    public class ESM_SRSOperationSetType : EnumString<SRSOperationSetType>
    {
        public ESM_SRSOperationSetType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Same scheme: three labels for the members of SRSOperationSetType, in numeric order.
        /// </summary>
        private static readonly SRSOperationSetType[] arrValue = (System.Enum.GetValues(typeof(SRSOperationSetType)) as SRSOperationSetType[]);

        public static readonly string[] arrString = 
        { 
            "Set",
            "Set min",
            "Set max"
        };
    }

    public class ESM_SRSOperationPolarityType : EnumString<SRSOperationPolarityType>
    {
        public ESM_SRSOperationPolarityType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Four polarity patterns, in the numeric order of SRSOperationPolarityType.
        /// </summary>
        private static readonly SRSOperationPolarityType[] arrValue = (System.Enum.GetValues(typeof(SRSOperationPolarityType)) as SRSOperationPolarityType[]);

        public static readonly string[] arrString = 
        { 
            "Alternate +, -, +",
            "Alternate -, +, -",
            "All +, +, +",
            "All -, -, -"
        };
    }

    public class ESM_SynthesisOperationType : EnumString<SynthesisOperationType>
    {
        public ESM_SynthesisOperationType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Written out by hand, so labels follow this order rather than the enum's. ApplyWindow at
        /// index 4 is shown as "Apply Hann window", and both Forward at index 1 and ForwardAtFreq
        /// at index 7 show "Forward".
        /// </summary>
        private static readonly SynthesisOperationType[] arrValue = 
        { 
            SynthesisOperationType.SetParameters,
            SynthesisOperationType.Forward,
            SynthesisOperationType.AlignLeft,
            SynthesisOperationType.AlignCenter,
            SynthesisOperationType.ApplyWindow,
            SynthesisOperationType.ImportFile,
            SynthesisOperationType.Scale,
            SynthesisOperationType.ForwardAtFreq,
            SynthesisOperationType.ExportFile
        };

        public static readonly string[] arrString = 
        { 
            "Set parameters",
            "Forward",
            "Align left",
            "Align center",
            "Apply Hann window",
            "Import file",
            "Scale amplitudes",
            "Forward",
            "Export file"
        };
    }
}
