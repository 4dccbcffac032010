/*
 * Describes one shock test profile with its limits and abort tolerances, and turns them into float
 * buffers. ShockElementInfo gathers profile points, limit curves, frequency-domain abort points
 * and peak values. Its standard profile and limit getters scale values by 1/accFactor and negate
 * them when reversed, while the shock-on-random getter copies values unscaled; each getter pads an
 * odd length by one element to give an even-length buffer. AbortLimit fills its tolerance fields
 * from a chosen limit type and deep-copies per-pulse limits from another instance.
 * SBSProfileSetting ignores out-of-range inputs, and the compensation-method classes pair a type
 * with an optional parameter and clone themselves.
 */
using System;
using System.Collections.Generic;
using Common;
using System.Diagnostics;

namespace Common.Spider
{
    /// <summary>
    /// One X/Y sample of a curve, tagged with a PointType; the debugger display shows X and Y to
    /// five decimals.
    /// </summary>
    [DebuggerDisplay("X={mX.ToString(\"F5\")},Y={mY.ToString(\"F5\")},Type={mType}")]
    public class PointInfo
    {
        public PointType mType;
        public double    mX;
        public double    mY;

        public PointInfo(double x, double y, PointType type)
        {
            mX = x;
            mY = y;
            mType = type;
        }
    }

    /// <summary>
    /// Extreme values of the profile and its derived quantities. ReverseInfo swaps and negates the
    /// min/max pairs for profile, acceleration, velocity and displacement, and leaves mMaxForce
    /// unchanged.
    /// </summary>
    public class MaxMinInfo
    {
        public double mMaxVelocity;
        public double mMinVelocity;
        public double mMaxDisp;
        public double mMinDisp;
        public double mMaxAcce;
        public double mMinAcce;
        public double ProfileMaxValue;
        public double ProfileMinValue;
        public double mMaxForce;
    }

    /// <summary>
    /// Working data for one shock profile: the defined points in pointL, the points used for output
    /// in realPointL, the limit curves, the abort frequency points and the bellcore arrays. Which
    /// list a buffer getter reads depends on sType and reverse.
    /// </summary>
    public class ShockElementInfo
    {
        public List<PointInfo> pointL;
        public MaxMinInfo maxMinInfo;
        /// <summary>
        /// Divisor for every scaled buffer value. The getters multiply by 1/accFactor, so accFactor
        /// must be nonzero; with accFactor 2, a point of 10 is written as 5.
        /// </summary>
        public double accFactor = 1.0;
        public double blockT = 1.0;
        public List<PointInfo> velP;
        public List<PointInfo> disP;
        public List<PointInfo> highLimitL;
        public List<PointInfo> lowLimitL;
        /// <summary>
        /// realPointL, not pointL, is the source of the profile buffers, while pointL is the list
        /// that the limit start-index searches scan.
        /// </summary>
        public List<PointInfo> realPointL;
        public List<ProfileElemDsp> srsProfilef;
        /// <summary>
        /// For the SRS and Earthquake types, the limit buffers come from these per-frequency abort
        /// values instead of from the high and low limit point lists.
        /// </summary>
        public List<double> hAbortFPoints;
        public List<double> lAbortFPoints;
        /// <summary>
        /// When true, the profile buffer and the Shock-type limit buffers are negated, and the high
        /// and low limit lists swap roles. ReverseInfo is the method that also flips the stored
        /// extremes when this changes.
        /// </summary>
        public bool reverse = false;
        public BellcoreType bellcoreType;
        public double bellcoreHBegin; 
        public double bellcoreDH;
        public int bellcoreLen;
        public double[] bellcoreYData;
        public double[] bellcoreRRS;
        public double[] bellcoreLimitXData;
        public double[] bellcoreLimitYData;
        public ShockType sType;
        public MeasurementQuantityType QuantityType;

        /// <summary>
        /// Allocates every list and maxMinInfo, so the getters can read Count directly. The
        /// bellcore arrays stay null until they are assigned elsewhere.
        /// </summary>
        public ShockElementInfo()
        {
            pointL = new List<PointInfo>();
            maxMinInfo = new MaxMinInfo();
            velP = new List<PointInfo>();
            disP = new List<PointInfo>();
            highLimitL = new List<PointInfo>();
            lowLimitL = new List<PointInfo>();
            realPointL = new List<PointInfo>();
            sType = ShockType.Shock;
            QuantityType = MeasurementQuantityType.Acceleration;
            hAbortFPoints = new List<double>();
            lAbortFPoints = new List<double>();
            srsProfilef = new List<ProfileElemDsp>();
        }

        public int ZeroPointIndex = 0;
        public int ProfileStartIndex = 0;
        /// <summary>
        /// Empties the point and limit lists and sets reverse back to false. maxMinInfo, the abort
        /// frequency points, srsProfilef, the bellcore fields and sType are all kept as they were.
        /// </summary>
        public void Reset()
        {
            pointL.Clear();
            velP.Clear();
            disP.Clear();
            highLimitL.Clear();
            lowLimitL.Clear();
            realPointL.Clear();
            reverse = false;
            QuantityType = MeasurementQuantityType.Acceleration;
        }

        /// <summary>
        /// Acts only when the requested state differs, so repeated calls with the same value never
        /// flip twice. Each pair swaps with negation: max 5 and min -2 become max 2 and min -5.
        /// </summary>
        public void ReverseInfo(bool bReverse)
        {
            if (reverse != bReverse)
            {
                reverse = bReverse;
                double tmpV = maxMinInfo.ProfileMaxValue;
                maxMinInfo.ProfileMaxValue = -maxMinInfo.ProfileMinValue;
                maxMinInfo.ProfileMinValue = -tmpV;
                tmpV = maxMinInfo.mMaxAcce;
                maxMinInfo.mMaxAcce = -maxMinInfo.mMinAcce;
                maxMinInfo.mMinAcce = -tmpV;
                tmpV = maxMinInfo.mMaxVelocity;
                maxMinInfo.mMaxVelocity = -maxMinInfo.mMinVelocity;
                maxMinInfo.mMinVelocity = -tmpV;
                tmpV = maxMinInfo.mMaxDisp;
                maxMinInfo.mMaxDisp = -maxMinInfo.mMinDisp;
                maxMinInfo.mMinDisp = -tmpV;
            }
        }

        /// <summary>
        /// Builds the drive buffer from realPointL, with each Y multiplied by 1/accFactor and
        /// negated when reversed. An odd count gets one extra slot that repeats the last value and
        /// sets isAligned false, so three points give four floats. An empty list gives an empty
        /// buffer with isAligned true, so the padding step never reads index -1.
        /// </summary>
        public float[] GetProfileBuffer(out bool isAligned)
        {
            int bufferLen = realPointL.Count;
            isAligned = bufferLen % 2 == 0;
            if (!isAligned)
                bufferLen++;

            // Despite its name, max is the per-sample scale factor: 1/accFactor, made negative
            // when the profile is reversed.
            double max = 1.0 / accFactor;

            if (reverse)
                max = -max;
            float[] buffer = new float[bufferLen];
            for (int i = 0; i < realPointL.Count; i++)
            {
                PointInfo pInfo = realPointL[i];
                buffer[i] = (float)(pInfo.mY * max);
            }

            if (!isAligned)
            {
                buffer[bufferLen - 1] = (float)(realPointL[realPointL.Count - 1].mY * max);
            }
            return buffer;
        }

        /// <summary>
        /// Uses the same layout and padding as GetProfileBuffer, but copies the Y values unscaled
        /// and ignores reverse.
        /// </summary>
        public float[] GetProfileBufferForShockOnRandom(out bool isAligned)
        {
            int bufferLen = realPointL.Count;
            isAligned = bufferLen % 2 == 0;
            if (!isAligned)
                bufferLen++;

            float[] buffer = new float[bufferLen];
            for (int i = 0; i < realPointL.Count; i++)
            {
                PointInfo pInfo = realPointL[i];
                buffer[i] = (float)pInfo.mY;
            }

            if (!isAligned)
            {
                buffer[bufferLen - 1] = (float)realPointL[realPointL.Count - 1].mY;
            }
            return buffer;
        }

        /// <summary>
        /// Chooses the source by sType. SRS and Earthquake read hAbortFPoints; Shock reads
        /// highLimitL, or lowLimitL when reversed; any other type reads highLimitL. Both the list
        /// swap and the negation apply only to Shock.
        /// </summary>
        public float[] GetHighLimitBuffer(out bool isAligned)
        {
            List<PointInfo> limitList = highLimitL;
            if (reverse && sType == ShockType.Shock)
                limitList = lowLimitL;
            int len = limitList.Count;
            if (sType == ShockType.SRS || sType == ShockType.Earthquake)
                len = hAbortFPoints.Count;
            else if(sType == ShockType.Transient)
            {
                // A Transient buffer is fixed at two entries. The copy loop stops at len, so any
                // extra limit points are dropped and any missing ones leave zeros.
                len = 2;
            }
            
            isAligned = len % 2 == 0;
            if (!isAligned)
                len++;

            double max = 1.0 / accFactor;

            if (reverse && sType == ShockType.Shock)
                max = -max;

            float[] buffer = new float[len];
            if (sType == ShockType.SRS || sType == ShockType.Earthquake)
            {
                for (int i = 0; i < hAbortFPoints.Count; i++)
                {
                    buffer[i] = (float)(hAbortFPoints[i] * max);
                }
            }
            else
            {
                for (int i = 0; i < limitList.Count && i < len; i++)
                {
                    PointInfo pInfo = limitList[i];
                    buffer[i] = (float)(pInfo.mY * max);
                }
            }
            // Pads by repeating the element before the extra slot, so a single limit value v gives
            // [v, v].
            if (!isAligned)
            {
                buffer[len - 1] = buffer[len - 2];
            }

            return buffer;
        }


        /// <summary>
        /// Returns 0 for any type other than Shock. For Shock, it finds the index in pointL whose X
        /// equals the first X of the active high limit list (the low list when reversed), using
        /// exact double equality. An empty limit list, or no exact match, gives -1.
        /// </summary>
        public int GetHighLimitStartIndex()
        {
            if (sType != ShockType.Shock)
                return 0;
            int start = -1;
            List<PointInfo> limitList = highLimitL;
            if (reverse && sType == ShockType.Shock)
                limitList = lowLimitL;
            if (limitList.Count > 0)
            {
                double x = limitList[0].mX;
                for (int i = 0; i < pointL.Count; i++)
                {
                    PointInfo pInfo = pointL[i];
                    if (pInfo.mX == x)
                    {
                        start = i;
                        break;
                    }
                }
            }
            return start;
        }

        /// <summary>
        /// Mirrors GetHighLimitBuffer with the list roles swapped: lAbortFPoints for SRS and
        /// Earthquake, lowLimitL normally, and highLimitL for a reversed Shock.
        /// </summary>
        public float[] GetLowLimitBuffer(out bool isAligned)
        {
            List<PointInfo> limitList = lowLimitL;
            if (reverse && sType == ShockType.Shock)
                limitList = highLimitL;
            int len = limitList.Count;
            if (sType == ShockType.SRS || sType == ShockType.Earthquake)
                len = lAbortFPoints.Count;
            else if (sType == ShockType.Transient)
            {
                len = 2;
            }

            isAligned = len % 2 == 0;
            if (!isAligned)
                len++;

            double max = 1.0 / accFactor;

            if (reverse && sType == ShockType.Shock)
                max = -max;

            float[] buffer = new float[len];
            if (sType == ShockType.SRS || sType == ShockType.Earthquake)
            {
                for (int i = 0; i < lAbortFPoints.Count; i++)
                {
                    buffer[i] = (float)(lAbortFPoints[i] * max);
                }
            }
            else
            {
                for (int i = 0; i < limitList.Count && i < len; i++)
                {
                    PointInfo pInfo = limitList[i];
                    buffer[i] = (float)(pInfo.mY * max);
                }
            }
            // An empty source gives len 0, which counts as aligned, so this padding step only runs
            // when the padded len is at least 2.
            if (!isAligned)
            {
                buffer[len - 1] = buffer[len - 2];
            }

            return buffer;
        }

        /// <summary>
        /// Runs the same search as GetHighLimitStartIndex, using lowLimitL, or highLimitL for a
        /// reversed Shock.
        /// </summary>
        public int GetLowLimitStartIndex()
        {
            if (sType != ShockType.Shock)
                return 0;
            int start = -1;
            List<PointInfo> limitList = lowLimitL;
            if (reverse && sType == ShockType.Shock)
                limitList = highLimitL;
            if(limitList.Count > 0)
            {
                double x = limitList[0].mX;
                for (int i = 0; i < pointL.Count; i++)
                {
                    PointInfo pInfo = pointL[i];
                    if(pInfo.mX == x)
                    {
                        start = i;
                        break;
                    }
                }
            }
            return start;
        }
    }

    /// <summary>
    /// Frequency, RRS and Peak are plain values. The four range-checked properties silently keep
    /// their previous value when they are given one outside their bounds.
    /// </summary>
    [Serializable]
    public class SBSProfileSetting
    {
        /// <summary>
        /// Bounds used by the setters below; both ends are inclusive.
        /// </summary>
        public const int CyclesPerBeat_Max = 20;
        public const int CyclesPerBeat_Min = 1;
        public const int BeatCount_Max = 100;
        public const int BeatCount_Min = 1;
        public const double TimeInterval_Max = 60.0;
        public const double TimeInterval_Min = 0.0;
        public double Frequency { get; set; } 

        public bool Enabled { get; set; } = true;
        public double RRS { get; set; }
        public double Peak { get; set; } 
        private int cyclesPerBeat = 5;
        /// <summary>
        /// Assigning 0 or 21 is ignored, and the old value (5 by default) stays; no exception is
        /// raised.
        /// </summary>
        public int CyclesPerBeat
        {
            get { return cyclesPerBeat; }
            set {
                if (value > CyclesPerBeat_Max || value < CyclesPerBeat_Min)
                    return;
                if (cyclesPerBeat != value)
                {
                    cyclesPerBeat = value;
                }
            }
        }
        private int beatCount = 5;
        public int BeatCount
        {
            get { return beatCount; }
            set {
                if (value > BeatCount_Max || value < BeatCount_Min)
                    return;
                if (beatCount != value)
                {
                    beatCount = value;
                }
            }
        }
        private double timeInterval = 2;
        /// <summary>
        /// Accepts 0 through 60 inclusive. For example, assigning 61 is ignored and the default 2
        /// remains.
        /// </summary>
        public double TimeInterval
        {
            get { return timeInterval; }
            set {
                if (value > TimeInterval_Max || value < TimeInterval_Min)
                    return;
                timeInterval = value;
            }
        }
        private double lpf = 0.0;
        /// <summary>
        /// Only negative values are rejected, so there is no upper bound; the default is 0.0.
        /// </summary>
        public double LowPassFilter
        {
            get { return lpf; }
            set
            {
                if (value < 0.0)
                    return;
                lpf = value;
            }

        }

        /// <summary>
        /// Copies each value through the public setters, which accept them because they already
        /// passed the same range checks. ShockInfo is not copied, so the clone gets its own fresh
        /// Transient ShockElementInfo from the field initializer.
        /// </summary>
        public SBSProfileSetting Clone()
        {
            SBSProfileSetting temp = new SBSProfileSetting();
            temp.Frequency = Frequency;
            temp.RRS = RRS;
            temp.Peak = Peak;
            temp.CyclesPerBeat = CyclesPerBeat;
            temp.BeatCount = BeatCount;
            temp.TimeInterval = TimeInterval;
            temp.LowPassFilter = LowPassFilter;
            temp.Enabled = Enabled;
            return temp;
        }


        /// <summary>
        /// Excluded from serialization. Each new instance builds its own ShockElementInfo with
        /// sType Transient, which makes its limit buffer getters produce two-entry buffers.
        /// </summary>
        [NonSerialized]
        public ShockElementInfo ShockInfo = new ShockElementInfo() { sType = ShockType.Transient };
    }


    /// <summary>
    /// Abort tolerance settings for a shock test. The scalar fields are filled as a set by
    /// SetLimitType or SetJJG1174_LimitType, and four lists hold per-pulse limits, split into
    /// relative and absolute and into Prev and Post.
    /// </summary>
    [Serializable]
    public class AbortLimit
    {
        public double mMainPreTail;
        public double mMainPostTail;
        public double mMainPulseHL;
        public double mMainPulseLL;
        public double mPrePulseHL;
        public double mPrePulseLL;
        public double mPostPulseHL;
        public double mPostPulseLL;
        public double mPreLimit;
        public double mPostLimit;
        public bool mRelativeToProfile;

        public bool mMilStd810F;

        /// <summary>
        /// Read by the User_Define branch of both preset methods, so it must be set before calling
        /// them to get the EVTB preset.
        /// </summary>
        public bool isEVTBEnabled;

        public List<PulseLimit> mRelativeLimitsPrev;
        public List<PulseLimit> mRelativeLimitsPost;
        public List<PulseLimit> mAbsoluteLimitsPrev;
        public List<PulseLimit> mAbsoluteLimitsPost;

        /// <summary>
        /// This default is in place before the constructor body runs. As a result, constructing
        /// with MIL_STD810 sees no type change, and mMilStd810F keeps its default false.
        /// </summary>
        public EnumAbortLimitType mAbortLimitType = EnumAbortLimitType.MIL_STD810;

        /// <summary>
        /// Applies the preset before creating the lists, which works because SetLimitType never
        /// touches the lists. An unknown type makes SetLimitType return false, leaving every scalar
        /// at zero while mAbortLimitType stays MIL_STD810.
        /// </summary>
        public AbortLimit(EnumAbortLimitType type)
        {
            SetLimitType(type);
            mRelativeLimitsPrev = new List<PulseLimit>();
            mRelativeLimitsPost = new List<PulseLimit>();
            mAbsoluteLimitsPrev = new List<PulseLimit>();
            mAbsoluteLimitsPost = new List<PulseLimit>();

        }

        /// <summary>
        /// Overwrites the ten tolerance fields with a preset and records the type. mMilStd810F is
        /// cleared only when the type changes, except under User_Define, which always clears it.
        /// Only the EVTB preset changes mRelativeToProfile. A type with no case here, including
        /// IEC_60068_2_27_JJG1174, returns false and leaves every field as it was.
        /// </summary>
        public bool SetLimitType(EnumAbortLimitType type)
        {
            switch (type)
            {
                case EnumAbortLimitType.MIL_STD810:
                    {
                        mMainPreTail = 0.3;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.15;
                        mMainPulseLL = 0.15;
                        mPrePulseHL = 0.05;
                        mPrePulseLL = 0.05;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.3;
                        mPreLimit = 1.0;
                        mPostLimit = 1.0;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.MIL_STD202F:
                    {
                        mMainPreTail = 0.4;
                        mMainPostTail = 0.1;
                        mMainPulseHL = 0.15;
                        mMainPulseLL = 0.15;
                        mPrePulseHL = 0.05;
                        mPrePulseLL = 0.05;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 1.0;
                        mPostLimit = 1.0;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.IOS_Standard:
                    {
                        mMainPreTail = 0.0;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.User_Define:
                    {
                        // The EVTB preset differs from the plain user preset in its pulse and tail
                        // values, and it also turns mRelativeToProfile off.
                        if (isEVTBEnabled)
                        {
                            mPrePulseHL = 0.382857;
                            mPrePulseLL = 0.45714285;
                            mPostPulseHL = 0.0;
                            mPostPulseLL = 0.4846154;
                            mMainPreTail = 0.0;
                            mMainPostTail = 0.0;
                            mMainPulseHL = 0.41;
                            mMainPulseLL = 0.41;
                            mPreLimit = 1.0;
                            mPostLimit = 1.0;
                            mRelativeToProfile = false;
                            mMilStd810F = false;
                        }
                        else
                        {
                            mPrePulseHL = 0.2;
                            mPrePulseLL = 0.2;
                            mPostPulseHL = 0.2;
                            mPostPulseLL = 0.2;
                            mMainPreTail = 0.2;
                            mMainPostTail = 0.2;
                            mMainPulseHL = 0.15;
                            mMainPulseLL = 0.15;
                            mPreLimit = 1.0;
                            mPostLimit = 1.0;
                            mMilStd810F = false;
                        }

                        break;
                    }
                case EnumAbortLimitType.IEC_60068_2_27:
                    {
                        mMainPreTail = 0.0;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.MIL_STD810H:
                    {
                        mMainPreTail = 0.4;
                        mMainPostTail = 0.1;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                // Unhandled types return before mAbortLimitType is updated, so the previous type
                // is kept.
                default:
                    return false;

            }
            mAbortLimitType = type;
            return true;
        }

        /// <summary>
        /// 参照正选波脉冲的ShockLimit转换
        /// </summary>
        
        public bool SetJJG1174_LimitType(EnumAbortLimitType type)
        {
            // Repeats the presets of SetLimitType and adds a case for IEC_60068_2_27_JJG1174. That
            // type can only be applied through this method, since SetLimitType returns false for
            // it.
            switch (type)
            {
                case EnumAbortLimitType.MIL_STD810:
                    {
                        mMainPreTail = 0.3;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.15;
                        mMainPulseLL = 0.15;
                        mPrePulseHL = 0.05;
                        mPrePulseLL = 0.05;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.3;
                        mPreLimit = 1.0;
                        mPostLimit = 1.0;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.MIL_STD202F:
                    {
                        mMainPreTail = 0.4;
                        mMainPostTail = 0.1;
                        mMainPulseHL = 0.15;
                        mMainPulseLL = 0.15;
                        mPrePulseHL = 0.05;
                        mPrePulseLL = 0.05;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 1.0;
                        mPostLimit = 1.0;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.IOS_Standard:
                    {
                        mMainPreTail = 0.0;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.User_Define:
                    {
                        if (isEVTBEnabled)
                        {
                            mPrePulseHL = 0.382857;
                            mPrePulseLL = 0.45714285;
                            mPostPulseHL = 0.0;
                            mPostPulseLL = 0.4846154;
                            mMainPreTail = 0.0;
                            mMainPostTail = 0.0;
                            mMainPulseHL = 0.41;
                            mMainPulseLL = 0.41;
                            mPreLimit = 1.0;
                            mPostLimit = 1.0;
                            mRelativeToProfile = false;
                            mMilStd810F = false;
                        }
                        else
                        {
                            mPrePulseHL = 0.2;
                            mPrePulseLL = 0.2;
                            mPostPulseHL = 0.2;
                            mPostPulseLL = 0.2;
                            mMainPreTail = 0.2;
                            mMainPostTail = 0.2;
                            mMainPulseHL = 0.15;
                            mMainPulseLL = 0.15;
                            mPreLimit = 1.0;
                            mPostLimit = 1.0;
                            mMilStd810F = false;
                        }

                        break;
                    }
                case EnumAbortLimitType.IEC_60068_2_27:
                    {
                        mMainPreTail = 0.0;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                case EnumAbortLimitType.MIL_STD810H:
                    {
                        mMainPreTail = 0.4;
                        mMainPostTail = 0.1;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.2;
                        mPostPulseLL = 0.2;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                // Matches the IEC_60068_2_27 preset, except that both post-pulse limits are 0.3
                // instead of 0.2.
                case EnumAbortLimitType.IEC_60068_2_27_JJG1174:
                    {

                        mMainPreTail = 0.0;
                        mMainPostTail = 0.0;
                        mMainPulseHL = 0.2;
                        mMainPulseLL = 0.2;
                        mPrePulseHL = 0.2;
                        mPrePulseLL = 0.2;
                        mPostPulseHL = 0.3;
                        mPostPulseLL = 0.3;
                        mPreLimit = 2.5;
                        mPostLimit = 2.5;
                        if (type != mAbortLimitType)
                            mMilStd810F = false;
                        break;
                    }
                default:
                    return false;

            }
            mAbortLimitType = type;
            return true;
        }

        /// <summary>
        /// Copies the type and the scalar fields directly rather than through SetLimitType, so no
        /// preset is reapplied and edited values survive. The four lists are cleared and refilled
        /// with new PulseLimit copies, so later edits to either object never reach the other. A
        /// null source changes nothing.
        /// </summary>
        public void UpdateAbortLimit(AbortLimit abort)
        {
            if (abort == null)
                return;
            mAbortLimitType      = abort.mAbortLimitType;
            mMainPreTail         = abort.mMainPreTail;
            mMainPostTail        = abort.mMainPostTail;
            mMainPulseHL         = abort.mMainPulseHL;
            mMainPulseLL         = abort.mMainPulseLL;
            mPrePulseHL          = abort.mPrePulseHL;
            mPrePulseLL          = abort.mPrePulseLL;
            mPostPulseHL         = abort.mPostPulseHL;
            mPostPulseLL         = abort.mPostPulseLL;
            mPreLimit            = abort.mPreLimit;
            mPostLimit           = abort.mPostLimit;
            mRelativeToProfile   = abort.mRelativeToProfile;
            mMilStd810F          = abort.mMilStd810F;
            isEVTBEnabled        = abort.isEVTBEnabled;
            mRelativeLimitsPrev.Clear();
            foreach (PulseLimit limit in abort.mRelativeLimitsPrev)
            {
                mRelativeLimitsPrev.Add(new PulseLimit(limit));
            }
            mRelativeLimitsPost.Clear();
            foreach (PulseLimit limit in abort.mRelativeLimitsPost)
            {
                mRelativeLimitsPost.Add(new PulseLimit(limit));
            }
            mAbsoluteLimitsPrev.Clear();
            foreach (PulseLimit limit in abort.mAbsoluteLimitsPrev)
            {
                mAbsoluteLimitsPrev.Add(new PulseLimit(limit));
            }
            mAbsoluteLimitsPost.Clear();
            foreach (PulseLimit limit in abort.mAbsoluteLimitsPost)
            {
                mAbsoluteLimitsPost.Add(new PulseLimit(limit));
            }
        }

        /// <summary>
        /// Clears only the four pulse-limit lists; the type and the tolerance fields are kept.
        /// </summary>
        public void ResetPulseLimit()
        {
            mRelativeLimitsPrev.Clear();
            mRelativeLimitsPost.Clear();
            mAbsoluteLimitsPrev.Clear();
            mAbsoluteLimitsPost.Clear();
        }
    }


    /// <summary>
    /// One limit entry tied to a profile sample by ProfileIndex. HighAbortChanged and
    /// LowAbortChanged start equal to HighAbort and LowAbort and can then be set on their own, so
    /// the starting values stay readable.
    /// </summary>
    [Serializable]
    public class PulseLimit : IComparable<PulseLimit>
    {
        private double time;
        private double profile; 
        
        private double highAbort;
        private double highAbortChanged;

        private double lowAbort; 
        private double lowAbortChanged; 

        private int profileIndex; 

        public double Time { get { return time; } set { time = value; } }

        public double Profile { get { return profile; } set { profile = value; } }

        public double HighAbort { get { return highAbort; } set { highAbort = value; } }

        public double HighAbortChanged { get { return highAbortChanged; } set { highAbortChanged = value; } }

        public double LowAbort { get { return lowAbort; } set { lowAbort = value; } }

        public double LowAbortChanged { get { return lowAbortChanged; } set { lowAbortChanged = value; } }

        public int ProfileIndex { get { return profileIndex; } set { profileIndex = value; } }


        /// <summary>
        /// ProfileIndex is the third argument, ahead of the two abort values; both changed values
        /// are seeded from those abort values.
        /// </summary>
        public PulseLimit(double Time, double Profile, int ProfileIndex, double HighAbort, double LowAbort)
        {
            this.time = Time;
            this.profile = Profile;
            this.highAbort = HighAbort;
            this.lowAbort = LowAbort;
            this.profileIndex = ProfileIndex;
            highAbortChanged = HighAbort;
            lowAbortChanged = LowAbort;
        }

        /// <summary>
        /// Copies all seven fields, including the changed abort values. A null rhs throws a
        /// NullReferenceException at the first field read.
        /// </summary>
        public PulseLimit(PulseLimit rhs)
        {
            this.time = rhs.time;
            this.profile = rhs.profile;
            this.highAbort = rhs.highAbort;
            this.lowAbort = rhs.lowAbort;
            this.highAbortChanged = rhs.highAbortChanged;
            this.lowAbortChanged = rhs.lowAbortChanged;
            this.profileIndex = rhs.profileIndex;
        }

        /// <summary>
        /// Orders by ProfileIndex alone, so sorting puts limits in profile order. Entries with the
        /// same index compare as equal whatever their time or abort values are.
        /// </summary>
        public int CompareTo(PulseLimit y)
        {
            return this.profileIndex.CompareTo(y.profileIndex);
        }
    }

    /// <summary>
    /// A compensation step identified by its type, with one numeric parameter. Parameter and
    /// CutoffFreq read and write the same field.
    /// </summary>
    [Serializable]
    public class CompensationMethod
    {
        private CompensationMethodType _mType;

        public CompensationMethodType MethodType { get { return _mType; } }
        private bool _editable;
        public bool Editable { get { return _editable; } }

        private double _parameter;
        public double Parameter { get { return _parameter; } set { _parameter = value; } }
        public double CutoffFreq { get { return _parameter; } set { _parameter = value; } }
        public CompensationMethod(CompensationMethodType mType, double param)
        {
            _mType = mType;
            // These three types take no parameter: the supplied value is discarded, the parameter
            // is set to 0.0 and Editable is false. Any other type keeps param and is editable.
            // Editable is only reported, and the Parameter setter does not check it.
            if (_mType == CompensationMethodType.RemoveAccDC ||
                _mType == CompensationMethodType.RemoveVelDC ||
                _mType == CompensationMethodType.FlipHorizontal)
            {
                _editable = false;
                _parameter = 0.0;
            }
            else
            {
                _editable = true;
                _parameter = param;
            }
        }

        /// <summary>
        /// A null rhs leaves every field at its default: the enum's zero value, not editable, and a
        /// parameter of 0.0.
        /// </summary>
        public CompensationMethod(CompensationMethod rhs)
        {
            if (rhs!=null)
            {
                _mType = rhs._mType;
                _editable = rhs._editable;
                _parameter = rhs._parameter;
            }
        }

        /// <summary>
        /// Rebuilds the object through the main constructor and then copies _editable over the
        /// value that constructor derived. For the three fixed types, the parameter stays 0.0
        /// either way.
        /// </summary>
        public virtual CompensationMethod Clone()
        {
            var compensationMethod = new CompensationMethod(_mType, _parameter);
            compensationMethod._editable = _editable;
            return compensationMethod;
        }
    }

    /// <summary>
    /// Its type is not one of the three fixed ones, so the base marks it editable with a parameter
    /// of 0.0; its actual settings live in Setting.
    /// </summary>
    [Serializable]
    public class PostPulseSineCompensationMethod : CompensationMethod
    {
        public PostPulseSineCompensationSetting Setting { get; private set; } = new PostPulseSineCompensationSetting();

        public PostPulseSineCompensationMethod()
            : base(CompensationMethodType.PostPulseSine, 0.0)
        {
        }

        /// <summary>
        /// Copies Setting into the new instance's own Setting through UpdateFrom instead of sharing
        /// it. The base Parameter is not carried over and restarts at 0.0.
        /// </summary>
        public override CompensationMethod Clone()
        {
            var cMethod = new PostPulseSineCompensationMethod();
            cMethod.Setting.UpdateFrom(Setting);
            return cMethod;
        }
    }

    [Serializable]
    public class PrePostTailCompensationMethod : CompensationMethod
    {
        public PrePostTailCompensationSetting Setting { get; private set; } = new PrePostTailCompensationSetting();

        public PrePostTailCompensationMethod()
            : base(CompensationMethodType.PrePostTail, 0.0)
        {
        }

        /// <summary>
        /// As with the post-pulse sine method, Setting is copied with CopyFrom into the new
        /// object's own instance, and Parameter restarts at 0.0.
        /// </summary>
        public override CompensationMethod Clone()
        {
            var obj = new PrePostTailCompensationMethod();
            obj.Setting.CopyFrom(Setting);
            return obj;
        }
    }
}
