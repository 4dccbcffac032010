/*
 * Holds RSTD test points, the search setup used to find them, and two comparers for sorting
 * points. An RSDPoint's identity rests on Key alone: Equals, GetHashCode and ToString use only
 * Key. EqualsTo and the static Compare2RSTDPoint compare the point's content instead. Two level
 * properties repair their backing fields when read, so a read can change a point. RSDConditions
 * copies through CopyTo, which both Reset and Clone build on. It also resets itself to defaults
 * before deserialization, so fields missing from older data keep their initial values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Common.Spider
{
    /// <summary>
    /// Define points in RSTD test
    /// </summary>
    [Serializable]
    public class RSDPoint
    {
        public int DataIndex;
        public double Frequency;
        public double Amplitude;
        public double QFactor;
        public double Phase;
        public double FreqChangeStep;
        public int PointIndex;
        [Obsolete]
        public double UnwrappedPhase;
        public double dB;
        /// <summary>
        /// Not serialized and not copied by the copy constructor, so a loaded or cloned point has
        /// this set to null.
        /// </summary>
        [NonSerialized]
        public double[][] SignalData;

        /// <summary>
        /// The sole input to Equals, GetHashCode and ToString, so sets and dictionaries treat
        /// points with the same Key as one entry.
        /// </summary>
        public int Key;

        public bool Selected = true;
        public bool IsCurActive = false;
        public bool IsDSPSelected = true;
        public bool IsMannually = false;

        public double Level = 1.0;
        public double DurationTime = 20;
        public double Tracking = 0.05;

        /// <summary>
        /// Reading this can write: when Level2 is 0 the getter stores Level into it. For example,
        /// Level 1.5 with Level2 0 returns 1.5 and leaves Level2 at 1.5, so later changes to Level
        /// no longer show here. Setting 0 makes the next read fall back to Level again.
        /// </summary>
        public double FixDwellLevel
        {
            get
            {
                if (Level2 == 0)
                {
                    Level2 = Level;
                }
                return Level2;
            }
            set
            {
                Level2 = value;
            }
        }

        public double SweepRate = 1;

        public double SweepLevel
        {
            get
            {
                // A rate outside 0.1 to 1 is replaced by Level and kept; for example, SweepRate 2
                // with Level 1 becomes 1. Because this writes SweepRate, a read can change later
                // results of EqualsTo and Compare2RSTDPoint.
                if (SweepRate < 0.1 || SweepRate > 1)
                {
                    SweepRate = Level;
                }
                return SweepRate;
            }
            set
            {
                SweepRate = value;
            }

        }

        public double PhaseSlope = 0;

        public double SubFrequency = 300.0;

        public double SubDurationTime = 60;

        public bool IsChangeByPercentage = false;

        /// <summary>
        /// Backing store for FixDwellLevel, where 0 means not yet set.
        /// </summary>
        public double Level2 = 0;

        public bool IsAddLevel = false;

        public RSDPoint()
        {

        }

        /// <summary>
        /// Copies every field except SignalData. Level2 is copied directly rather than through
        /// FixDwellLevel, so an unset value stays 0 in the copy.
        /// </summary>
        public RSDPoint(RSDPoint pt)
        {
            DataIndex = pt.DataIndex;
            Selected = pt.Selected;
            IsCurActive = pt.IsCurActive;
            IsDSPSelected = pt.IsDSPSelected;
            Frequency = pt.Frequency;
            Amplitude = pt.Amplitude;
            QFactor = pt.QFactor;
            IsMannually = pt.IsMannually;
            IsAddLevel = pt.IsAddLevel;
            Level = pt.Level;

            DurationTime = pt.DurationTime;
            Tracking = pt.Tracking;
            Phase = pt.Phase;

            UnwrappedPhase = pt.UnwrappedPhase;

            PhaseSlope = pt.PhaseSlope;
            SweepRate = pt.SweepRate;
            FreqChangeStep = pt.FreqChangeStep;
            SubDurationTime = pt.SubDurationTime;
            SubFrequency = pt.SubFrequency;

            IsChangeByPercentage = pt.IsChangeByPercentage;
            PointIndex = pt.PointIndex;
            Level2 = pt.Level2;
            Key = pt.Key;
            dB = pt.dB;
        }

        /// <summary>
        /// Product of frequency and amplitude; for example, Frequency 50 and Amplitude 0.2 give 10.
        /// </summary>
        public double AFValue
        { get { return Frequency * Amplitude; } }

        public override int GetHashCode()
        {
            return Key;
        }

        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is RSDPoint))
                return false;
            RSDPoint pt = obj as RSDPoint;
            // Points with the same Key are equal here even when every other field differs.
            return Key == pt.Key;
        }

        public override string ToString()
        {
            return Key.ToString();
        }

        public RSDPoint Clone()
        {
            return new RSDPoint(this);
        }

        /// <summary>
        /// Content comparison over every field except SignalData, using exact double equality. Use
        /// it where Equals, which checks only Key, is not enough.
        /// </summary>
        public bool EqualsTo(RSDPoint pt)
        {
            if (pt == null)
                return false;

            return DataIndex == pt.DataIndex &&
                Selected == pt.Selected &&
                IsCurActive == pt.IsCurActive &&
                IsDSPSelected == pt.IsDSPSelected &&
                Frequency == pt.Frequency &&
                Amplitude == pt.Amplitude &&
                QFactor == pt.QFactor &&
                IsMannually == pt.IsMannually &&
                IsAddLevel == pt.IsAddLevel &&
                Level == pt.Level &&
                DurationTime == pt.DurationTime &&
                Tracking == pt.Tracking &&
                Phase == pt.Phase &&
                UnwrappedPhase == pt.UnwrappedPhase &&
                PhaseSlope == pt.PhaseSlope &&
                SweepRate == pt.SweepRate &&
                FreqChangeStep == pt.FreqChangeStep &&
                SubDurationTime == pt.SubDurationTime &&
                SubFrequency == pt.SubFrequency &&
                IsChangeByPercentage == pt.IsChangeByPercentage &&
                PointIndex == pt.PointIndex &&
                Level2 == pt.Level2 &&
                Key == pt.Key &&
                dB == pt.dB;
        }

        /// <summary>
        /// Two nulls compare equal and one null compares unequal. Otherwise only a subset of fields
        /// is compared. Reading FixDwellLevel on both points may write their Level2, and SignalData
        /// is compared by reference, not by content.
        /// </summary>
        public static bool Compare2RSTDPoint(RSDPoint point1, RSDPoint point2)
        {
            if ((point1 is null && point2 is object) || point1 is object && point2 is null)
            {
                return false;
            }
            else if (point1 is null && point2 is null)
            {
                return true;
            }
            else
            {
                return point1.Amplitude == point2.Amplitude &&
                point1.PhaseSlope == point2.PhaseSlope &&
                point1.DurationTime == point2.DurationTime &&
                point1.Frequency == point2.Frequency &&
                point1.IsChangeByPercentage == point2.IsChangeByPercentage &&
                point1.Key == point2.Key &&
                point1.Level == point2.Level &&
                point1.FixDwellLevel == point2.FixDwellLevel &&
                point1.Phase == point2.Phase &&
                point1.SweepRate == point2.SweepRate &&
                point1.SignalData == point2.SignalData && point1.IsDSPSelected ==
                point2.IsDSPSelected && point1.PointIndex == point2.PointIndex &&
                point1.Tracking == point2.Tracking && point1.FreqChangeStep == point2.FreqChangeStep &&
                point1.QFactor == point2.QFactor &&
                point1.Selected == point2.Selected;
            }
        }
    }

    /// <summary>
    /// RSTD Setup
    /// </summary>
    [Serializable]
    public class RSDConditions
    {
        /// <summary>
        /// Field initializers are the defaults that Reset, and so deserialization, restore.
        /// </summary>
        public double StartFreq = 20;
        public double EndFreq = 200;
        public double LevelValue = 1.0;
        public double QFactor = 1.0;
        public double AmpRatio = 0.01;
        public double PeakMinCount = 5;
        public double MinDeltaFreq = 20;
        public int MaxPeakNumber = 0;//0 means get all

        public bool IsAmpRationEnable = true;
        public bool IsQFactorEnable = true;
        public bool IsHighestMagnitude = true;
        public bool IsPeak = true;

        /// <summary>
        /// Data saved without an optional field still loads, and the field keeps the default that
        /// OnDeserializing set through Reset.
        /// </summary>
        [OptionalField]
        public double PhaseValue = -90;

        [OptionalField]
        public bool IsSearchByPhase = false;

        [OptionalField]
        public bool IsSearchByAmplitude = true;
        [OptionalField]
        public bool IsGetAllPoints = false;
        [OptionalField]
        public bool IsSearchByDB = false;
        [OptionalField]
        public int DisplayFormat = 0x5280;
        [OptionalField]
        public int SecondDisplayY = 0x0190;

        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is RSDConditions))
                return false;

            RSDConditions op = obj as RSDConditions;
            // Compares every field; GetHashCode uses StartFreq and EndFreq, which are both
            // compared here, so equal setups hash alike.
            return StartFreq == op.StartFreq &&
                EndFreq == op.EndFreq &&
                LevelValue == op.LevelValue &&
                QFactor == op.QFactor &&
                AmpRatio == op.AmpRatio &&
                PeakMinCount == op.PeakMinCount &&
                IsAmpRationEnable == op.IsAmpRationEnable &&
                IsQFactorEnable == op.IsQFactorEnable &&
                MinDeltaFreq == op.MinDeltaFreq &&
                MaxPeakNumber == op.MaxPeakNumber &&
                IsHighestMagnitude == op.IsHighestMagnitude &&
                IsPeak == op.IsPeak &&
                PhaseValue == op.PhaseValue &&
                IsSearchByAmplitude == op.IsSearchByAmplitude &&
                IsSearchByPhase == op.IsSearchByPhase &&
                IsGetAllPoints == op.IsGetAllPoints &&
                IsSearchByDB == op.IsSearchByDB &&
                DisplayFormat == op.DisplayFormat &&
                SecondDisplayY == op.SecondDisplayY;
        }

        public override int GetHashCode()
        {
            // XOR makes the hash symmetric: swapping the start and end frequencies gives the same
            // hash, which is allowed for unequal objects.
            return StartFreq.GetHashCode() ^ EndFreq.GetHashCode();
        }

        /// <summary>
        /// Copies every field; a null destination is ignored without error.
        /// </summary>
        public void CopyTo(RSDConditions dest)
        {
            if (dest is null)
            {
                return;
            }

            dest.StartFreq = StartFreq;
            dest.EndFreq = EndFreq;
            dest.LevelValue = LevelValue;
            dest.QFactor = QFactor;
            dest.AmpRatio = AmpRatio;
            dest.PeakMinCount = PeakMinCount;
            dest.MinDeltaFreq = MinDeltaFreq;
            dest.MaxPeakNumber = MaxPeakNumber;
            dest.IsAmpRationEnable = IsAmpRationEnable;
            dest.IsQFactorEnable = IsQFactorEnable;
            dest.IsHighestMagnitude = IsHighestMagnitude;
            dest.IsPeak = IsPeak;
            dest.PhaseValue = PhaseValue;
            dest.IsSearchByPhase = IsSearchByPhase;
            dest.IsSearchByAmplitude = IsSearchByAmplitude;
            dest.IsGetAllPoints = IsGetAllPoints;
            dest.IsSearchByDB = IsSearchByDB;
            dest.DisplayFormat = DisplayFormat;
            dest.SecondDisplayY = SecondDisplayY;
        }

        public void Reset()
        {
            // Copying from a new instance keeps the defaults defined only in the field
            // initializers.
            new RSDConditions().CopyTo(this);
        }

        public RSDConditions Clone()
        {
            RSDConditions copyTemp = new RSDConditions();
            CopyTo(copyTemp);
            return copyTemp;
        }

        /// <summary>
        /// Runs before stored values are read in, so every field first takes its default, and any
        /// field in the data then overwrites it.
        /// </summary>
        [OnDeserializing()]
        void OnDeserializing(StreamingContext context)
        {
            Reset();
        }
    }

    /// <summary>
    /// Orders points by ascending Frequency. Each argument must be a non-null RSDPoint; otherwise
    /// the as-casts yield null and reading Frequency throws.
    /// </summary>
    public class RSDComparerEx<T> : IComparer<T>
    {
        public virtual int Compare(T x, T y)
        {
            RSDPoint xa = x as RSDPoint;
            RSDPoint ya = y as RSDPoint;
            if (xa.Frequency > ya.Frequency)
                return 1;
            else if (xa.Frequency < ya.Frequency)
                return -1;
            else
                return 0;
        }
    }

    /// <summary>
    /// Orders points by descending Amplitude: for amplitudes 3 and 5, Compare returns 1, so the
    /// point with 5 sorts first. The same non-null RSDPoint rule applies.
    /// </summary>
    public class RSDComparer<T> : IComparer<T>
    {
        public virtual int Compare(T x, T y)
        {
            RSDPoint xa = x as RSDPoint;
            RSDPoint ya = y as RSDPoint;
            if (xa.Amplitude > ya.Amplitude)
                return -1;
            else if (xa.Amplitude < ya.Amplitude)
                return 1;
            else
                return 0;
        }
    }
}
