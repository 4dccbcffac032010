/*
 * Acoustic control drive settings: output counts, then per-output arrays for active state, alarm,
 * max and clip values, horn labels, horn FRF paths and frequency range.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct AcousticControlDrivesData
    {
        public int NOutputNum;
        public int NOutputCorrelated;
        public int[] PActive;
        public float[] PAlarm;
        public float[] PMax;
        public float[] PSigma_clip;
        
        public string[]HornsLabels;
        public string[] HornsFRFPath;
        public float[] POutputFreqRange;
    }
}
