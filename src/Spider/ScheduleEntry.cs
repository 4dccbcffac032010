/*
 * Describes one schedule entry as a fixed block of integer and float parameters whose meaning
 * depends on s_type, plus display values, a name and a value text. The 22 fields from s_type
 * through fparam9 are what DspEqual compares and DwordSize counts, while the fValue fields, name,
 * val and RangeType take part only in the full == comparison. Properties pack flags into
 * particular parameters, GUIDs are split across param6 to param9 or reduced to a tag in fValue7,
 * and GetEntryDuration derives a time from the parameters of the four HH control types.
 * UpdateValuesIfNecessary writes a computed time per sweep back into fparam6.
 */
using System;
using System.Runtime.Serialization;

namespace Common.Spider
{
    #region ScheduleEntry
    [Serializable]
    public struct ScheduleEntry
        : IScheduleEntry, ILoggable
    {
        #region Public member variables
        /// <summary>
        /// Selects how the other parameters are read; most properties below branch on it.
        /// </summary>
        public ScheduleEntryType s_type;
        /// <summary>
        /// Holds CommonConstant.SubEntryMark when the entry has a sub-entry and 0 otherwise, as
        /// written by HasSubEntry.
        /// </summary>
        public int nRes;
        public int param0;
        public int param1;
        public int param2;
        public int param3;
        public int param4;
        public int param5;
        public int param6;
        public int param7;
        public int param8;
        public int param9;
        public float fparam0;
        public float fparam1;
        public float fparam2;
        public float fparam3;
        public float fparam4;
        public float fparam5;
        public float fparam6;
        public float fparam7;
        public float fparam8;
        public float fparam9;
        public string name;
        public string val;
        public float fValue0;
        public float fValue1;
        public float fValue2;
        public float fValue3;
        public float fValue4;
        public float fValue5;
        public float fValue6;
        public float fValue7;
        public float fValue8;
        public float fValue9;
        public float fValue10;
        public float fValue11;
        public float fValue12;
        public float fValue13;
        public float fValue14;
        public float fValue15;
        public float fValue16;

        /// <summary>
        /// Optional so older serialized entries still load, with the enum's default value.
        /// </summary>
        [OptionalField]
        public SweepEntryRangeType RangeType;

        /// <summary>
        /// Counts the 22 four-byte values s_type through fparam9; ByteSize below is 22 times 4.
        /// </summary>
        [NonSerialized]
        public const uint DwordSize = 22;

        [NonSerialized]
        public const int ByteSize = 88;
        #endregion

        #region Public Method
        /// <summary>
        /// <para>GUID ORGANIZATION:</para>
        /// <para>Read only on the next 4 base DWORDs to construct a 16byte GUID</para>
        /// <para>GUID Construction (in Memory)</para>
        /// <para>(1st) DWORD = param6</para>
        /// <para>(2nd) DWORD = param7</para>
        /// <para>(3rd) DWORD = param8</para>
        /// <para>(4th) DWORD = param9</para>
        /// </summary>
        /// <param name="guidStr"></param>
        public void AssignGuid(string guidStr)
        {
            // Splits the 16 GUID bytes into four ints in ToByteArray order; a string that Guid
            // can't parse is swallowed and leaves param6 to param9 unchanged.
            try
            {
                Guid g = new Guid(guidStr);
                byte[] guidData = g.ToByteArray();

                param6 = BitConverter.ToInt32(guidData, 0);
                param7 = BitConverter.ToInt32(guidData, 4);
                param8 = BitConverter.ToInt32(guidData, 8);
                param9 = BitConverter.ToInt32(guidData, 12);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Using only for for shock type sweep table entry, to separate between SRS, Shock, SineTimeHistory entry (linking)
        /// !!! Must call right after entry was created, since it don't have a possibility to pass guid along with entry
        /// as long as it is just float :(
        /// </summary>
        /// <returns></returns>
        public void AssignGuidEx()
        {
            // Keeps only the first four of the 16 random bytes, reinterpreted as a float bit
            // pattern, so fValue7 holds a tag rather than a full GUID.
            byte[] guidData = Guid.NewGuid().ToByteArray();
            fValue7 = BitConverter.ToSingle(guidData, 0);
        }

        /// <summary>
        /// Construct Guid string
        /// </summary>
        /// <returns></returns>
        public string GetGuidString()
        {
            // Reassembles the bytes in the order AssignGuid split them; BitConverter uses the
            // machine's byte order both ways, so the string round-trips on one machine. Any
            // exception yields an empty string.
            try
            {
                byte[] guidData = new byte[16];

                Array.Copy(BitConverter.GetBytes(param6), 0, guidData, 0, 4);
                Array.Copy(BitConverter.GetBytes(param7), 0, guidData, 4, 4);
                Array.Copy(BitConverter.GetBytes(param8), 0, guidData, 8, 4);
                Array.Copy(BitConverter.GetBytes(param9), 0, guidData, 12, 4);

                Guid g = new Guid(guidData);

                return g.ToString();
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
        #endregion

        #region Public Property
        /// <summary>
        /// Stored as the sign of fValue13: 0 or above reads as enabled, and the setter writes 1 or
        /// -1.
        /// </summary>
        public Boolean Enabled
        {
            get { return fValue13 >= 0; }
            set { fValue13 = (value == true) ? 1 : -1;  }
        }

        public Boolean HasSubEntry
        {
            get { return (nRes == CommonConstant.SubEntryMark); }
            set { nRes = (value == true) ? CommonConstant.SubEntryMark : 0; }
        }

        /// <summary>
        /// The flag lives in param1 for the HH and vacancy types and in fValue0 for profile and
        /// dwell entries; other types read false and the setter ignores them.
        /// </summary>
        public Boolean IsTempHumEntry
        {
            get
            {
                switch (s_type)
                {
                    case ScheduleEntryType.SDT_HH_SMOOTH_CTL:
                    case ScheduleEntryType.SDT_HH_STEP_CTL:
                    case ScheduleEntryType.SDT_RC_HH_SMOOTH_CTL:
                        return (param1 == 1);
                    case ScheduleEntryType.SDT_VACANCY:
                        return (param1 == 1);
                    case ScheduleEntryType.SDT_PROFILE_ENTRY:
                    case ScheduleEntryType.SDT_DWELL_ENTRY:
                        return (fValue0 == 1);
                    default:
                        return false;
                }
            }
            set
            {
                switch (s_type)
                {
                    case ScheduleEntryType.SDT_HH_SMOOTH_CTL:
                    case ScheduleEntryType.SDT_HH_STEP_CTL:
                    case ScheduleEntryType.SDT_RC_HH_SMOOTH_CTL:
                    case ScheduleEntryType.SDT_VACANCY:
                        param1 = (value == true) ? 1 : 0;
                        break;
                    case ScheduleEntryType.SDT_PROFILE_ENTRY:
                    case ScheduleEntryType.SDT_DWELL_ENTRY:
                        fValue0 = (value == true) ? 1 : 0;
                        break;
                }
            }
        }

        /// <summary>
        /// True only for a vacancy entry with param1 0 and param2 1; the setter changes param2 only
        /// when param1 is already 0.
        /// </summary>
        public Boolean IsShockVibVacancyEntry
        {
            get
            {
                if (s_type == ScheduleEntryType.SDT_VACANCY &&
                    param1 == 0 && param2 == 1)
                    return true; //this is a shock only
                else
                    return false;
            }
            set
            {
                if (s_type == ScheduleEntryType.SDT_VACANCY &&
                    param1 == 0) //this is a shock only
                    param2 = (value == true) ? 1 : 0;
            }
        }

        /// <summary>
        /// Read-only: true for a DT entry whose fparam6 equals 2.
        /// </summary>
        public Boolean IsPahseDwellEntry
        {
            get
            {
                if (s_type == ScheduleEntryType.SDT_DT_ENTRY &&
                    fparam6 == 2) //phase dwell has 2 first
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// DT entries always need dwell points, dwell entries only when param0 is 1, and other
        /// types never.
        /// </summary>
        public Boolean NeedDwellPoints
        {
            get
            {
                if (s_type == ScheduleEntryType.SDT_DT_ENTRY)
                {
                    return true;
                }
                else if (s_type == ScheduleEntryType.SDT_DWELL_ENTRY)
                {
                    return param0 == 1;
                }
                else
                    return false;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Disabled entries count as 0, as do types other than the four handled below.
        /// </summary>
        public int GetEntryDuration()
        {
            int time = 0;

            if (!Enabled)
                return 0;

            switch (s_type)
            {
                case ScheduleEntryType.SDT_HH_SMOOTH_CTL:
                    // A smooth HH entry counts param0 only when param2 or param3 is 1.
                    if((param2 == 1) || (param3 == 1))
                        time = param0;
                    break;
                case ScheduleEntryType.SDT_HH_STEP_CTL:
                    // Holds of param0 for param1 + 1 steps, plus a ramp of |fparam2 - fparam3| /
                    // fparam4 * 60 rounded half away from zero, dropped when fparam4 is not
                    // positive; e.g. param0 10, param1 2, fparam2 20, fparam3 80, fparam4 2 gives
                    // 30 + 1800 = 1830.
                    if ((param2 == 1) || (param2 == 2))
                        time = param0 * (param1 + 1) + (fparam4 > 0 ? (int)Math.Round((Math.Abs(fparam2 - fparam3) / fparam4 * 60), 0, MidpointRounding.AwayFromZero) : 0);
                    break;
                case ScheduleEntryType.SDT_RC_HH_SMOOTH_CTL:
                    // The RC smooth variant counts param0 without checking param2 or param3.
                    time = param0;
                    break;
                case ScheduleEntryType.SDT_RC_HH_STEP_CTL:
                    // Example: param0 5, param1 2, fparam1 3, fparam4 2 gives two steps of 5 + 90
                    // and a final 5, so 195; rounding is applied once to the total.
                    double tempTime = 0;
                    // param1 steps each add a hold of param0 plus a ramp of |fparam1 * 60 /
                    // fparam4|, and one final hold is added after the loop. If fparam4 is 0 the
                    // ramp term is dropped instead of dividing by zero.
                    for (int i = 0; i < param1; i++)
                    {
                        tempTime += param0;
                        tempTime += (fparam4 != 0) ? Math.Abs(fparam1 * 60 / fparam4) : 0;
                    }
                    tempTime += param0;
                    tempTime = Math.Round(tempTime, MidpointRounding.AwayFromZero);
                    time += (int)tempTime;
                    break;
                default:
                    break;
            }

            return time;
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Compares only the 22 DSP fields, so entries differing just in name, display values or
        /// RangeType are equal here.
        /// </summary>
        public static bool DspEqual(ScheduleEntry a, ScheduleEntry b)
        {
            //First we check DSP parts
            if (a.s_type == b.s_type &&
                a.nRes == b.nRes &&
                a.param0 == b.param0 &&
                a.param1 == b.param1 &&
                a.param2 == b.param2 &&
                a.param3 == b.param3 &&
                a.param4 == b.param4 &&
                a.param5 == b.param5 &&
                a.param6 == b.param6 &&
                a.param7 == b.param7 &&
                a.param8 == b.param8 &&
                a.param9 == b.param9 &&
                a.fparam0 == b.fparam0 &&
                a.fparam1 == b.fparam1 &&
                a.fparam2 == b.fparam2 &&
                a.fparam3 == b.fparam3 &&
                a.fparam4 == b.fparam4 &&
                a.fparam5 == b.fparam5 &&
                a.fparam6 == b.fparam6 &&
                a.fparam7 == b.fparam7 &&
                a.fparam8 == b.fparam8 &&
                a.fparam9 == b.fparam9)
                return true;

            return false;
        }

        /// <summary>
        /// Full equality adds name, val, fValue0 to fValue16 and RangeType to the DSP fields;
        /// MeasType and tempSubEntry are left out.
        /// </summary>
        public static bool operator ==(ScheduleEntry a, ScheduleEntry b)
        {
            // First we check DSP parts
            if (DspEqual(a, b))
            {
                // Then value displayed to user
                if (a.name == b.name &&
                    a.val == b.val &&
                    a.fValue0 == b.fValue0 &&
                    a.fValue1 == b.fValue1 &&
                    a.fValue2 == b.fValue2 &&
                    a.fValue3 == b.fValue3 &&
                    a.fValue4 == b.fValue4 &&
                    a.fValue5 == b.fValue5 &&
                    a.fValue6 == b.fValue6 &&
                    a.fValue7 == b.fValue7 &&
                    a.fValue8 == b.fValue8 &&
                    a.fValue9 == b.fValue9 &&
                    a.fValue10 == b.fValue10 &&
                    a.fValue11 == b.fValue11 &&
                    a.fValue12 == b.fValue12 &&
                    a.fValue13 == b.fValue13 &&
                    a.fValue14 == b.fValue14 &&
                    a.fValue15 == b.fValue15 &&
                    a.fValue16 == b.fValue16 &&
                    a.RangeType == b.RangeType)
                    return true;
            }
            return false;

        }

        public static bool operator !=(ScheduleEntry a, ScheduleEntry b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Routes through == so Equals uses the same field set.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return obj is ScheduleEntry && this == (ScheduleEntry)obj;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
        /// <summary>
        /// Shows only the entry type name.
        /// </summary>
        public override string ToString()
        {
            return s_type.ToString();
        }
        /// <summary>
        /// Not compared by == or DspEqual.
        /// </summary>
        public IScheduleEntry tempSubEntry;

        /// <summary>
        /// Optional so older data still loads; also not compared by ==.
        /// </summary>
        [OptionalField]
        public MeasurementConfigType MeasType;

        /// <summary>
        /// Overwrites fparam6 with the helper's time per sweep when it returns a value and leaves
        /// it unchanged on null; since fparam6 is a DSP field, this can change DspEqual results and
        /// IsPahseDwellEntry. As a struct method, it changes only the instance it is called on.
        /// </summary>
        public void UpdateValuesIfNecessary()
        {
            var timePerSweep = VCSHelper.CalculateTimePerSweep(this);
            if (timePerSweep.HasValue)
            {
                fparam6 = (float)timePerSweep;
            }
        }
    }
    #endregion
}
