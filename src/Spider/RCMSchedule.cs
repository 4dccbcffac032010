/*
 * Serializable plain field holders for timed runs and variable sweep rates, plus a search test
 * that seeds four sweep ranges and checks them for equality and validity.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class RCMSchedule
    {
        public int RepeatType;
        public int Hours;
        public int Minutes;
        public int Seconds;
        public int DayOfWeek;
        public int DayOfMonth;
        public int IntervalDays;
        public int ScheduleEnd;
    }

    [Serializable]
    public class RCMMeasurementSchedule
    {
        public string Name { get; set; }
        public bool Enable { get; set; }
        public ScheduleMeasureType ScheduleType { get; set; }
        public DateTime StartOnceDateTime { get; set; }
        public MeasurementScheduleFrequency Frequency { get; set; }
        public MeasurementScheduleDayFrequency DayFrequency { get; set; }
        public MeasurementScheduleDuration Duration { get; set; }
    }

    [Serializable]
    public class VarSweepRateEntry
    {
        public double FreqStart; // Frequency in [Hz]
        public double FreqEnd; // Frequency in [Hz]
        public double AmpStart; // Amplitude in [V]
        public double AmpEnd; // Amplitude in [V]
        public double Duration; // Sweep time in [Seconds]
        public bool IsAdvModeEnabled; // Advanced Measurement Mode for Speed control.
    }

    [Serializable]
    public class UUTRSearchTest
    {
        [NonSerialized]
        public const int SEARCH_SWEEP_NUM = 1;

        /// <summary>
        /// If a serialized stream lacks this field, the deserializer leaves it null rather than
        /// string.Empty, and EqualTo then sees it as different from a new instance.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public string Description = string.Empty;

        public UUTRSearchSweepRange[] SweepRanges = null;

        /// <summary>
        /// Because UUTRSearchSweepRange is a struct, the new array already holds four zeroed ranges
        /// that can be set in place. Only range 0 gets frequencies and a voltage, so ranges 1 to 3
        /// keep a LowFreq of 0 and fail IsValid.
        /// </summary>
        public UUTRSearchTest()
        {
            SweepRanges = new UUTRSearchSweepRange[4];
            for (int i = 0; i < 4; i++)
            {
                SweepRanges[i].SweepType = 1;
                SweepRanges[i].SweepRate = 0.2;
            }

            SweepRanges[0].LowFreq = 100.0;
            SweepRanges[0].HighFreq = 200.0;
            SweepRanges[0].OutputVoltage = 49.033249999999995;
            SweepRanges[0].SweepRate = 0.2;
        }

        /// <summary>
        /// Both objects and their SweepRanges arrays must be non-null. Struct Equals compares each
        /// range field by field, so the doubles must match exactly; for example, 0.2 and 0.20000001
        /// differ.
        /// </summary>
        public bool EqualTo(UUTRSearchTest other)
        {
            if (other.SweepRanges.Length != SweepRanges.Length || other.Description != Description)
                return false;

            for (int i = 0; i < SweepRanges.Length; i++)
            {
                if (!other.SweepRanges[i].Equals(SweepRanges[i]))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true as soon as any one range is valid, and false for an empty array. With the
        /// constructor defaults, range 0 (100 to 200 Hz, rate 0.2, positive voltage) makes this
        /// true.
        /// </summary>
        public bool IsValid()
        {
            for (int i = 0; i < SweepRanges.Length; i++)
            {
                if (SweepRanges[i].IsValid())
                    return true;
            }

            return false;
        }
    }

    [Serializable]
    public struct UUTRSearchSweepRange
    {
        public double LowFreq; //Frequency in [Hz]
        public double HighFreq; //Frequency in [Hz]
        public int SweepType;
        public double SweepRate; // Frequency in [Hz/s], when sweep type is logarithmic
        public double OutputVoltage; //Voltage in [V]

        /// <summary>
        /// Requires a positive LowFreq, a HighFreq strictly above it, and a positive rate and
        /// voltage; for example, 100 Hz to 100 Hz fails.
        /// </summary>
        public bool IsValid()
        {
            if (LowFreq <= 0.0 || HighFreq <= LowFreq || SweepRate <= 0.0 || OutputVoltage <= 0.0)
                return false;

            return true;
        }
    }
}
