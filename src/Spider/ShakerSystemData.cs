/*
 * Holds a shaker's ratings and masses as a value type and compares two sets field by field with a
 * small tolerance. ShakerMovingMass adds mass parts chosen by the parsed Orientation string,
 * NearlyEqual checks each field in turn through Utils.NearlyEqual, and ShakerLibData pairs one
 * data set with its manufacturer and shaker names.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct ShakerData : ILoggable
    {
        public double RandomForceRMS,
            RandomMaxAcc,

            SineForcePeak,
            SineMaxAcc,

            ShockForcePeak,
            ShockMaxAcc,

            MaxPosDispl,
            MaxNegDispl;

        public string Orientation;

        public double MaxVelocity,
            MaxDriveVolt,
            MinDriveFreq,
            MaxDriveFreq;

        public bool MeasurementNoisy;

        public double ArmatureDiameter,
                      ArmatureMass,                    
                      FixtureMass,
                      HeaderExpanderMass,
                      SlipTableMass,
                      DriveBarMass;

        /// <summary>
        /// Starts from ArmatureMass and adds HeaderExpanderMass for Vertical, or SlipTableMass plus
        /// DriveBarMass for Horizontal; FixtureMass is never added. A null or unparsable
        /// Orientation, or another value, leaves the armature mass alone. E.g. horizontal with 10,
        /// 20 and 2 gives 32.
        /// </summary>
        public double ShakerMovingMass
        {
            get
            {
                double ret = ArmatureMass;
                ShakerOrientation orientation;
                if (Enum.TryParse<ShakerOrientation>(Orientation, out orientation))
                {
                    if (orientation == ShakerOrientation.Vertical)
                    {
                        ret += HeaderExpanderMass;
                    }
                    else if (orientation == ShakerOrientation.Horizontal)
                    {
                        ret += SlipTableMass + DriveBarMass;
                    }
                }
                return ret;
            }

        }
        /// <summary>
        /// Returns false at the first differing field; Orientation is compared ignoring case,
        /// MeasurementNoisy exactly, and ShakerMovingMass is not compared since it is computed from
        /// the masses checked here.
        /// </summary>
        public bool NearlyEqual(ShakerData data)
        {
            // The same tolerance and flag are passed for every numeric field.
            var diff = 0.00001;
            if (!Utils.NearlyEqual(this.RandomForceRMS, data.RandomForceRMS, true, diff)) return false;
            if (!Utils.NearlyEqual(this.RandomMaxAcc, data.RandomMaxAcc, true, diff)) return false;
            if (!Utils.NearlyEqual(this.SineForcePeak, data.SineForcePeak, true, diff)) return false;
            if (!Utils.NearlyEqual(this.SineMaxAcc, data.SineMaxAcc, true, diff)) return false;
            if (!Utils.NearlyEqual(this.ShockForcePeak, data.ShockForcePeak, true, diff)) return false;
            if (!Utils.NearlyEqual(this.ShockMaxAcc, data.ShockMaxAcc, true, diff)) return false;
            if (!Utils.NearlyEqual(this.MaxPosDispl, data.MaxPosDispl, true, diff)) return false;
            if (!Utils.NearlyEqual(this.MaxNegDispl, data.MaxNegDispl, true, diff)) return false;
            if (!string.Equals(this.Orientation, data.Orientation, StringComparison.OrdinalIgnoreCase)) return false;
            if (!Utils.NearlyEqual(this.MaxVelocity, data.MaxVelocity, true, diff)) return false;
            if (!Utils.NearlyEqual(this.MaxDriveVolt, data.MaxDriveVolt, true, diff)) return false;
            if (!Utils.NearlyEqual(this.MinDriveFreq, data.MinDriveFreq, true, diff)) return false;
            if (!Utils.NearlyEqual(this.MaxDriveFreq, data.MaxDriveFreq, true, diff)) return false;
            if (this.MeasurementNoisy != data.MeasurementNoisy) return false;
            if (!Utils.NearlyEqual(this.ArmatureDiameter, data.ArmatureDiameter, true, diff)) return false;
            if (!Utils.NearlyEqual(this.ArmatureMass, data.ArmatureMass, true, diff)) return false;
            if (!Utils.NearlyEqual(this.FixtureMass, data.FixtureMass, true, diff)) return false;
            if (!Utils.NearlyEqual(this.HeaderExpanderMass, data.HeaderExpanderMass, true, diff)) return false;
            if (!Utils.NearlyEqual(this.SlipTableMass, data.SlipTableMass, true, diff)) return false;
            if (!Utils.NearlyEqual(this.DriveBarMass, data.DriveBarMass, true, diff)) return false;
            return true;
        }
    }

    /// <summary>
    /// Assigning Data copies the struct, so each library entry holds its own values.
    /// </summary>
    [Serializable]
    public class ShakerLibData
    {
        public string ShakerManufacturerName;
        public string ShakerName;
        public ShakerData Data;
    }
}
