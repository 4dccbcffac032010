/*
 * Holds time display options: precision, relative or absolute time, how relative time is offset,
 * local or UTC, and a display format kept separately for each of several scopes. DisplayFormat
 * reads and writes only the slot chosen by ApplyRange. The Display*, Is* and
 * ContinueTimeStreamType members are derived from these settings. Three shared instances exist,
 * Global, Local and Default; Current picks between Global and Local, and CopyFrom moves values
 * between instances.
 */
using Common;
using System;

namespace Common
{
    [Serializable]
    public class TimeFormatSetting : SerializableObject<TimeFormatSetting>
    {
        /// <summary>
        /// CanCustomize is fixed to false, so this always returns Global and never reads
        /// Local.UseCustomSetting.
        /// </summary>
        public static TimeFormatSetting Current
        {
            get
            {
                if (CanCustomize && Local.UseCustomSetting)
                {
                    return Local;
                }
                else
                {
                    return Global;
                }
            }
        }
        public static bool CanCustomize { get { return false; } }
        public bool UseCustomSetting { get; set; }

        public TimePrecision Precision { get; set; } = TimePrecision.Milliseconds;

        public TimeFormatApplyRange ApplyRange { get; set; } = TimeFormatApplyRange.All;
        /// <summary>
        /// Proxy for one of the five per-scope fields, chosen by ApplyRange; unrecognised values
        /// use DisplayFormatForAll, and setting it writes only that slot. With ApplyRange
        /// TimeHistory the default read is HHMMSS, so DisplayInHHMMSS is true; with any other
        /// ApplyRange the defaults read Seconds.
        /// </summary>
        public TimeDisplayFormat DisplayFormat
        {
            get
            {
                switch (ApplyRange)
                {
                    case TimeFormatApplyRange.TimeStream:
                        return DisplayFormatForTimeStream;
                    case TimeFormatApplyRange.TimeBlock:
                        return DisplayFormatForTimeBlock;
                    case TimeFormatApplyRange.TimeHistory:
                        return DisplayFormatForTimeHistory;
                    case TimeFormatApplyRange.ZAxis:
                        return DisplayFormatForZAxis;
                    case TimeFormatApplyRange.All:
                    default:
                        return DisplayFormatForAll;
                }
            }
            set
            {
                switch (ApplyRange)
                {
                    case TimeFormatApplyRange.TimeStream:
                        DisplayFormatForTimeStream = value;
                        break;
                    case TimeFormatApplyRange.TimeBlock:
                        DisplayFormatForTimeBlock = value;
                        break;
                    case TimeFormatApplyRange.TimeHistory:
                        DisplayFormatForTimeHistory = value;
                        break;
                    case TimeFormatApplyRange.ZAxis:
                        DisplayFormatForZAxis = value;
                        break;
                    case TimeFormatApplyRange.All:
                    default:
                        DisplayFormatForAll = value;
                        break;
                }
            }
        }
        public TimeDisplayFormat DisplayFormatForAll { get; set; } = TimeDisplayFormat.Seconds;
        public TimeDisplayFormat DisplayFormatForTimeStream { get; set; } = TimeDisplayFormat.Seconds;
        public TimeDisplayFormat DisplayFormatForTimeBlock { get; set; } = TimeDisplayFormat.Seconds;
        public TimeDisplayFormat DisplayFormatForTimeHistory { get; set; } = TimeDisplayFormat.HHMMSS;
        public TimeDisplayFormat DisplayFormatForZAxis { get; set; } = TimeDisplayFormat.Seconds;




        public DateTimeType DateTimeType { get; set; } = DateTimeType.Relative;

        public bool IsRelative
        {
            get { return DateTimeType == DateTimeType.Relative; }
        }

        public bool IsAbsolute
        {
            get { return DateTimeType == DateTimeType.Absolute; }
        }

        public bool IsAbsoluteUTC
        {
            get { return IsAbsolute && AbsoluteTimeType == AbsoluteTimeType.UTC; }
        }

        /// <summary>
        /// Unlike IsAbsoluteUTC, this ignores DateTimeType, so it can be true while times are
        /// relative.
        /// </summary>
        public bool IsUTC
        {
            get { return AbsoluteTimeType == AbsoluteTimeType.UTC; }
        }

        public bool DisplayInSeconds
        {
            get { return DisplayFormat == TimeDisplayFormat.Seconds; }
        }

        public bool DisplayInHHMMSS
        {
            get { return DisplayFormat == TimeDisplayFormat.HHMMSS; }
        }

        public RelativeTimeOffsetType RelativeTimeOffset { get; set; } = RelativeTimeOffsetType.StartFromZero;

        /// <summary>
        /// Maps the offset choice onto Common.Spider.ContunueTimeStream; any value outside the
        /// three named members falls back to Reset0ForTest.
        /// </summary>
        public Common.Spider.ContunueTimeStream ContinueTimeStreamType
        {
            get
            {
                switch (RelativeTimeOffset)
                {
                    case RelativeTimeOffsetType.AddOffsetToAbsoluteTime:
                        return Common.Spider.ContunueTimeStream.TimeSpanAndAbsoluteTime;
                    case RelativeTimeOffsetType.AddOffsetToTestingTime:
                        return Common.Spider.ContunueTimeStream.TimeSpanAndTestTime;
                    case RelativeTimeOffsetType.StartFromZero:
                    default:
                        return Common.Spider.ContunueTimeStream.Reset0ForTest;
                }
            }
        }

        public AbsoluteTimeType AbsoluteTimeType { get; set; } = AbsoluteTimeType.Local;

        /// <summary>
        /// A null argument is ignored. UseCustomSetting and ApplyRange are not copied, so the
        /// target keeps its own scope, and its DisplayFormat may read a different slot than the
        /// source's.
        /// </summary>
        public override void CopyFrom(TimeFormatSetting setting)
        {
            if (setting == null)
                return;
            Precision = setting.Precision;
            DateTimeType = setting.DateTimeType;
            RelativeTimeOffset = setting.RelativeTimeOffset;
            AbsoluteTimeType = setting.AbsoluteTimeType;
            DisplayFormatForAll = setting.DisplayFormatForAll;
            DisplayFormatForTimeStream = setting.DisplayFormatForTimeStream;
            DisplayFormatForTimeBlock = setting.DisplayFormatForTimeBlock;
            DisplayFormatForTimeHistory = setting.DisplayFormatForTimeHistory;
            DisplayFormatForZAxis = setting.DisplayFormatForZAxis;
        }

        public TimeFormatSetting() : base()
        {
        }

        /// <summary>
        /// Global, Default and Local are separate instances with identical initial values, created
        /// once when the type is initialised. Default is a readonly field, but its properties
        /// remain settable.
        /// </summary>
        public static TimeFormatSetting Global { get; } = new TimeFormatSetting();
        public static readonly TimeFormatSetting Default = new TimeFormatSetting();
        public static TimeFormatSetting Local { get; } = new TimeFormatSetting();
        /// <summary>
        /// Shared across the whole process and not touched by CopyFrom.
        /// </summary>
        public static SoftwareMode SoftwareMode = SoftwareMode.UNKNOWN;
    }
}
