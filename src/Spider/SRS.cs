/*
 * Holds the settings for shock response spectrum analysis and for synthesis, in two serializable
 * classes that each offer a field-by-field copy from another instance and a tolerant equality
 * test. The copy methods ignore a null source and leave the target unchanged, and the equality
 * methods return false for null. Integer and enum fields are compared exactly, while floating
 * fields go through Utils.NearlyEqual with a small tolerance, so values that differ only by
 * rounding still count as equal.
 */
using Common;
using System;

namespace Common.Spider
{
    [Serializable]
    public class SRSAnalysisParams
    {
        public double lowFrequency; //5
        public double highFrequency; //1000
        public double refFrequency; //200
        public double dampingRadio; //0.05
        public double qFactor; //10.0
        public int fractionOctave;
        public SRSType srsType;
        public int extendSRS;  //0: 非扩展  1: 扩展两倍 2: 扩展四倍

        /// <summary>
        /// Maps extendSRS to a length multiplier: 1 gives 2 and 2 gives 4. A value of 0, or any
        /// other value including a negative or out-of-range one, falls through to 1.
        /// </summary>
        public int SRSExtendRatio
        {
            get
            {
                switch (extendSRS)
                {
                    case 1:
                        return 2;
                    case 2:
                        return 4;
                    case 0:
                        default:
                        break;
                }
                return 1;
            }
        }

        /// <summary>
        /// extendSRS is not assigned here, so a new instance keeps the default 0 and SRSExtendRatio
        /// reports 1.
        /// </summary>
        public SRSAnalysisParams()
        {
            lowFrequency = 5;
            highFrequency = 1000;
            refFrequency = 200;
            dampingRadio = 0.05;
            qFactor = 10.0;
            fractionOctave = 1;
            srsType = SRSType.MaximumMax;
        }

        public void UpdateAnalysisParams(SRSAnalysisParams rParam)
        {
            // A null source is ignored; otherwise all eight fields, including extendSRS, are
            // overwritten.
            if (rParam != null)
            {
                lowFrequency = rParam.lowFrequency;
                highFrequency = rParam.highFrequency;
                refFrequency = rParam.refFrequency;
                dampingRadio = rParam.dampingRadio;
                qFactor = rParam.qFactor;
                fractionOctave = rParam.fractionOctave;
                srsType = rParam.srsType;
                extendSRS = rParam.extendSRS;
            }
        }

        public bool ParameterEaquals(SRSAnalysisParams rParam)
        {
            if(rParam == null)
            {
                return false;
            }
            // The enum and the two integers must match exactly, and any difference returns false
            // before the floating checks run.
            if(!(srsType == rParam.srsType && fractionOctave == rParam.fractionOctave)||!(extendSRS==rParam.extendSRS))
            {
                return false;
            }
            // All five frequency, damping and Q values must lie within 0.00001 of the other
            // instance under Utils.NearlyEqual, and a single miss gives false.
            if(!( Utils.NearlyEqual(highFrequency, rParam.highFrequency, true, 0.00001)
                && Utils.NearlyEqual(lowFrequency, rParam.lowFrequency, true, 0.00001)
                && Utils.NearlyEqual(refFrequency, rParam.refFrequency, true, 0.00001)
                && Utils.NearlyEqual(dampingRadio, rParam.dampingRadio, true, 0.00001))
                || !(Utils.NearlyEqual(qFactor, rParam.qFactor, true, 0.00001)))
            {
                return false;
            }
            return true;
        }
    }

    [Serializable]
    public class SRSSynthesisParams
    {
        public WaveletType waveletType;
        public int reductionFactor;
        public SynthesisType synthesisType;
        public double userDuration;
        public double MaxWaveletAmplitude;

        /// <summary>
        /// New synthesis settings start from a sine wavelet, a reduction factor of 1, Pyroshock
        /// synthesis and a user duration of 1.0.
        /// </summary>
        public SRSSynthesisParams()
        {
            waveletType = WaveletType.Sine;
            reductionFactor = 1;
            synthesisType = SynthesisType.Pyroshock;
            userDuration = 1.0;
            MaxWaveletAmplitude = 980.665;
        }

        public void UpdateSynthesisParams(SRSSynthesisParams rParam)
        {
            if(rParam != null)
            {
                waveletType = rParam.waveletType;
                reductionFactor = rParam.reductionFactor;
                synthesisType = rParam.synthesisType;
                userDuration = rParam.userDuration;
                MaxWaveletAmplitude = rParam.MaxWaveletAmplitude;
            }
        }

        public bool ParameterEaquals(SRSSynthesisParams rParam)
        {
            if(rParam != null)
            {
                // Uses a different NearlyEqual overload than the analysis class, with a tolerance
                // of 0.000000001 for the duration and the amplitude.
                return waveletType == rParam.waveletType && reductionFactor == rParam.reductionFactor
            && synthesisType == rParam.synthesisType && Utils.NearlyEqual(userDuration, rParam.userDuration, 0.000000001)
            && Utils.NearlyEqual(MaxWaveletAmplitude, rParam.MaxWaveletAmplitude, 0.000000001);

            }
            return false;
        }
    }
}
