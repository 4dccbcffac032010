/*
 * Stores the Te/TE calculation settings, with one shared Global instance. Setters clamp the
 * averaging times to 0.1–0.2 and the noise floor to 0–0.01. UpdateFrom copies another instance
 * through those setters, and IsEqual compares the doubles with a 1e-05 tolerance.
 */
using System;
using System.Linq;

namespace Common.Spider
{
    [Serializable]
    public class SRSTeCalcParam : SerializableObject<SRSTeCalcParam>
    {
        public static SRSTeCalcParam Global { get; } = new SRSTeCalcParam();

        /// <summary> 取法标准版本，默认使用最新版。 </summary>
        public SRSTeCalcStandard Standard { get; set; } = SRSTeCalcStandard.MILSTD810H;

        /// <summary> 是否计算TE，默认不开启。 V2.0 </summary>
        public bool CalculateTE { get; set; }

        /// <summary> 是否主SRS图计算Te。 V2.4 </summary>
        public bool CalculateTe { get; set; }

        /// <summary> 计算TE值时求均方平均时间。 V2.0 </summary>
        public double TeRMSAvgTime
        {
            get { return teRmsAvgTime; }
            // Clamped to [0.1, 0.2]: 0.05 becomes 0.1 and 0.5 becomes 0.2. The backing field
            // starts at 0 and keeps that value until the setter runs.
            set { teRmsAvgTime = Math.Min(0.2, Math.Max(0.1, value)); }
        }

        /// <summary> 计算TE值时求偏度比平均时间，单位是秒。 V2.0 </summary>
        public double TeCrestFactorAvgTime
        {
            get { return teCFAvgTime; }
            set { teCFAvgTime = Math.Min(0.2, Math.Max(0.1, value)); }
        }

        /// <summary> 噪声门限值，取值范围 [0.00, 0.01]，默认0.005。 V2.3 </summary>
        public double TeNoiseFloor
        {
            get { return teNoiseFloor; }
            // 0.02 stores 0.01, and a negative value stores 0.
            set { teNoiseFloor = Math.Min(0.01, Math.Max(0, value)); }
        }

        public void UpdateFrom(SRSTeCalcParam param, bool updateSwitch = true)
        {
            if (param == null)
            {
                return;
            }
            this.Standard = param.Standard;
            // With updateSwitch false, both calculate switches keep their current values; only the
            // standard and the numeric parameters are taken.
            if (updateSwitch)
            {
                this.CalculateTE = param.CalculateTE;
                this.CalculateTe = param.CalculateTe;
            }
            TeRMSAvgTime = param.TeRMSAvgTime;
            TeCrestFactorAvgTime = param.TeCrestFactorAvgTime;
            TeNoiseFloor = param.TeNoiseFloor;
        }

        public override bool IsEqual(SRSTeCalcParam param)
        {
            if (param == null)
            {
                return false;
            }
            return Standard == param.Standard &&
                CalculateTE == param.CalculateTE &&
                CalculateTe == param.CalculateTe &&
                Utils.NearlyEqual(TeRMSAvgTime, param.TeRMSAvgTime, true, 1e-05) &&
                Utils.NearlyEqual(TeCrestFactorAvgTime, param.TeCrestFactorAvgTime, true, 1e-05) &&
                Utils.NearlyEqual(TeNoiseFloor, param.TeNoiseFloor, true, 1e-05);
        }

        /// <summary>
        /// Calls UpdateFrom with the default updateSwitch, so the switches are copied too.
        /// </summary>
        public override void CopyFrom(SRSTeCalcParam setting)
        {
            this.UpdateFrom(setting);
        }

        private double teNoiseFloor = 0.005;
        private double teRmsAvgTime;
        private double teCFAvgTime;
    }
}
