/*
 * Profile parameters: Q, M, target life and test duration as doubles, sweep, window and quantity
 * settings with a unit string, then a random PSD list, a sine-tone list and a dictionary that maps
 * an int key to lists of sine profile elements.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    [Serializable]
    public struct FDSProfile
    {
        public double Q;
        public double M;
        public double TargetLife;
        public double TestDuration;
        public SweptMode SweepType;
        public _WindowType WindowType;
        public MeasurementQuantityType QuantityType;
        public string Unit;

        public List<ProfileElemDsp> RandomPSD;
        public List<RorSorElem> Sinetons;//{频率  级值 48个}
        public Dictionary<int, List<SineProfileElemDsp>> SinetonElems;
    }
}
