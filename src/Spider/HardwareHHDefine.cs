/*
 * Declares a two-value shaker orientation enum and a serializable struct of shaker force, motion,
 * drive and mass parameters. The struct keeps Orientation as a string, not as a ShakerOrientation
 * value.
 */
using System;

namespace Common.Spider
{
    public enum ShakerOrientation
    {
        Vertical = 0,
        Horizontal = 1
    }

    [Serializable]
    public struct ShakerParams
    {
        public double ForcePeak;
        public double MaxAcceleration;
        public double MaxPositiveDispl;
        public double MaxNegativeDispl;
        public string Orientation;
        public double MaxVelocity;
        public double MaxDriveVolt;
        public double MinDriveFreq;
        public double MaxDriveFreq;
        public bool MeasurementNoisy;
        public double ArmatureDiameter;
        public double ArmatureMass;
        public double FixtureMass;
    }
}
