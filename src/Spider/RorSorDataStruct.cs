/*
 * Defines two serializable structs for RorSor data: a header of integer counts and modes, and a
 * per-step element with frequency, demand, limit, timing and sweep values. The header exposes its
 * two reserved integers under other names through pass-through properties. The element's Equals
 * and GetHashCode cover the same subset of its fields, not all of them. A deserialization hook
 * seeds the two low-limit dB fields first, so data saved without them loads with -6 and -3.
 */
using System;
using System.Runtime.Serialization;

namespace Common.Spider
{
#pragma warning disable 0169
    [Serializable]
    public struct RorSorHeader
    {
        public int nTotalSize;
        public int nRorHarmonicMode;
        public int nNarrowBandNum;
        public int nToneNum;
        public int nSumMode;
        public int nSorHarmonicMode;
        /// <summary>
        /// Reserved
        /// </summary>
        public int nReserved2;
        /// <summary>
        /// Reserved
        /// </summary>
        public int nReserved3;
        /// <summary>
        /// Eight int fields of 4 bytes each give 8 × 4 = 32.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 32;

        /// <summary>
        /// Stored in nReserved2, so writing either name changes the other.
        /// </summary>
        public int nSorPhaseSyncRefID { get { return nReserved2; } set { nReserved2 = value; } }

        /// <summary>
        /// Stored in nReserved3, shared the same way.
        /// </summary>
        public int nVariableSorSize { get { return nReserved3; } set { nReserved3 = value; } }
    }

    [Serializable]
    public struct RorSorElem : IEquatable<RorSorElem>
    {
        public int nAdProfElemNum;// Step Number in Advance profile;
        public float fBandWidth;//Hz
        public float fDemand;//Hz
        public float fHighAlarm;
        public float fHighAbort;
        public float fRampRate;
        public float fLowFreq;
        public float fHighFreq;
        public float fStartFreq;//Hz
        public int nSweepMode; //? unknown?
        public int nInitDirection; // 0 up, 1  down
        public float fSweepRate; // no effect?, set to 1
        public int nBurst; // no effect?, set to -1
        public float fTimeOn; // seconds time spend in this step
        public float fTimeOff;//no effect, set to 0
        public int nReserved1;
        /// <summary>
        /// Matches the 16 four-byte fields declared above it (16 × 4 = 64); fields declared after
        /// it fall outside this count.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 64;

        public int nSweepRateType;

        public int nSweeps;
        public int nSecondsPerSweep;

        public int nAdvanceProfileIndex; // which profile do we use at this step

        public float MaxAcc;
        public float MaxVel;
        public float MaxDisp;

        public float Acce;
        public float HiAbt;
        public float HiAlm;
        public float LoAbt;
        public float LoAlm;
        public float Vel;
        public float Disp;

        [OptionalField]
        public float fLowAlarmDB;

        [OptionalField]
        public float fLowAbortDB;

        /// <summary>
        /// The two-argument call resolves to the static object.Equals, which boxes both values and
        /// reaches the override below.
        /// </summary>
        public bool Equals(RorSorElem other)
        {
            return Equals(other, this);
        }

        public override bool Equals(object obj)
        {
            // The exact type check rejects boxed values of any other type.
            if (obj is null || GetType() != obj.GetType())
            {
                return false;
            }
            else
            {
                RorSorElem dest = (RorSorElem)obj;

                // Fields declared after nSweepRateType, other than the two dB limits, are not
                // compared, so elements differing only in sweep counts, profile index or the
                // motion and limit values count as equal.
                return dest.nAdProfElemNum == nAdProfElemNum &&
                        dest.fBandWidth == fBandWidth &&
                        dest.fDemand == fDemand &&
                        dest.fHighAlarm == fHighAlarm &&
                        dest.fHighAbort == fHighAbort &&
                        dest.fRampRate == fRampRate &&
                        dest.fLowFreq == fLowFreq &&
                        dest.fHighFreq == fHighFreq &&
                        dest.fStartFreq == fStartFreq &&
                        dest.nSweepMode == nSweepMode &&
                        dest.nInitDirection == nInitDirection &&
                        dest.fSweepRate == fSweepRate &&
                        dest.nBurst == nBurst &&
                        dest.fTimeOn == fTimeOn &&
                        dest.fTimeOff == fTimeOff &&
                        dest.nReserved1 == nReserved1 &&
                        dest.nSweepRateType == nSweepRateType &&
                        dest.fLowAlarmDB == fLowAlarmDB &&
                        dest.fLowAbortDB == fLowAbortDB;
            }
        }

        public override int GetHashCode()
        {
            // Adds the same fields that Equals compares into a single float and hashes the sum, so
            // equal elements hash alike; different fields with the same sum collide.
            return (nAdProfElemNum +
                    fBandWidth +
                    fDemand +
                    fHighAlarm +
                    fHighAbort +
                    fRampRate +
                    fLowFreq +
                    fHighFreq +
                    fStartFreq +
                    nSweepMode +
                    nInitDirection +
                    fSweepRate +
                    nBurst +
                    fTimeOn +
                    fTimeOff +
                    nReserved1 +
                    nSweepRateType +
                    fLowAbortDB +
                    fLowAlarmDB).GetHashCode();
        }

        [OnDeserializing()]
        internal void OnDeserializingMethod(StreamingContext context)
        {
            // Set before stored values are read, so saved values replace these and data lacking
            // them keeps -6 and -3.
            fLowAbortDB = -6;
            fLowAlarmDB = -3;
        }
    }
#pragma warning restore 0169
}
