/*
 * Formats and parses DateTime values using either the regional patterns or a custom set of four
 * patterns kept in static state. UpdateDateTimeFormatSetting stores the culture name, the custom
 * flag and the patterns, and chooses the format provider that custom formatting and all parsing
 * then use. Until it runs, the flag is false and every call uses regional formatting. Each To...
 * extension checks IsCustomDateTimeFormat, formats with either the stored pattern or the matching
 * DateTime short or long method, and can swap path-invalid characters for '-'. The Get...Items
 * methods return candidate pattern lists chosen by culture name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Common
{
    public static class DateTimeFormatHelper
    {
        private static bool isCustomDateTimeFormat;

        /// <summary>
        /// Culture name used by the Get...Items methods when no culture argument is given. It is
        /// null until UpdateDateTimeFormatSetting runs, so those methods fall to their default
        /// lists.
        /// </summary>
        private static string UICultureName { get; set; }
        /// <summary>
        /// Provider for custom formatting and for all parsing. It is null until
        /// UpdateDateTimeFormatSetting runs, and in that state the .NET formatting and parsing
        /// calls use the current culture.
        /// </summary>
        private static DateTimeFormatInfo FormatInfo { get; set; }

        public static bool IsCustomDateTimeFormat
        {
            // Custom mode counts only if the flag was set and all four patterns are non-blank. For
            // example, with the flag on but LongTimeFormat empty, every To... method and Parse
            // behave as in regional mode.
            get { return isCustomDateTimeFormat && !string.IsNullOrWhiteSpace(ShortDateFormat) && !string.IsNullOrWhiteSpace(LongDateFormat) && !string.IsNullOrWhiteSpace(ShortTimeFormat) && !string.IsNullOrWhiteSpace(LongTimeFormat); }
            private set { isCustomDateTimeFormat = value; }
        }

        public static string ShortDateFormat { get; private set; }
        public static string LongDateFormat { get; private set; }

        public static string ShortTimeFormat { get; private set; }

        public static string ShortTimeWithoutTTFormat
        {
            get
            {
                // A 12-hour pattern containing "tt" is replaced by a fixed 24-hour pattern with
                // seconds, so "h:mm tt" yields "H:mm:ss". Any other pattern passes through
                // unchanged. ShortTimeFormat must be set, because Contains is called on it.
                if (ShortTimeFormat.Contains("tt"))
                    return "H:mm:ss";
                else
                    return ShortTimeFormat;
            }
        }
        public static string LongTimeFormat { get; private set; }
        public static string LongTimeWithoutTTFormat
        {
            get
            {
                // Same substitution for the long pattern: "hh:mm:ss tt" becomes "HH:mm:ss", so two
                // in the afternoon reads "14:05:09" instead of "02:05:09 PM".
                if (LongTimeFormat.Contains("tt"))
                    return "HH:mm:ss";
                else
                    return LongTimeFormat;
            }
        }
        /// <summary>
        /// Appends milliseconds to the long time pattern. For example, "HH:mm:ss" becomes
        /// "HH:mm:ss.fff", which formats as "14:05:09.123". With no long time pattern set, the
        /// regional one is used.
        /// </summary>
        public static string MillisecondFormat => $"{(string.IsNullOrWhiteSpace(LongTimeFormat) ? DateTimeFormatInfo.CurrentInfo.LongTimePattern : LongTimeFormat)}.fff";
        /// <summary>
        /// Builds on LongTimeWithoutTTFormat, so a stored "h:mm:ss tt" gives "HH:mm:ss.fff".
        /// </summary>
        public static string MillisecondWithoutTTFormat => $"{LongTimeWithoutTTFormat}.fff";
        /// <summary>
        /// The composite patterns join a date pattern and a time pattern with one space. Parse
        /// tries four of them as exact candidates. A null part interpolates as empty text, which
        /// leaves only the other half and the space.
        /// </summary>
        public static string LongDateTimeFormat => $"{LongDateFormat} {LongTimeFormat}";
        public static string LongDateTimeMsFormat => $"{LongDateFormat} {LongTimeFormat}.fff";
        public static string LongDateShortTimeFormat => $"{LongDateFormat} {ShortTimeFormat}";
        public static string ShortDateTimeFormat => $"{ShortDateFormat} {ShortTimeFormat}";
        public static string ShortDateLongTimeFormat => $"{ShortDateFormat} {LongTimeFormat}";
        public static string ShortDateLongTimeMsFormat => $"{ShortDateFormat} {LongTimeFormat}.fff";

        /// <summary>
        /// Stores every setting in one step. All four pattern arguments must be non-null, since
        /// Contains is called on each. The raw flag is stored as given, so the
        /// IsCustomDateTimeFormat getter can still report false if a pattern is blank.
        /// </summary>
        public static void UpdateDateTimeFormatSetting(string uiCultureName, bool isCustomDateTimeFormat, string shortDateFormat, string longDateFormat, string shortTimeFormat, string longTimeFormat)
        {
            UICultureName = uiCultureName;
            IsCustomDateTimeFormat = isCustomDateTimeFormat;
            ShortDateFormat = shortDateFormat;
            LongDateFormat = longDateFormat;
            ShortTimeFormat = shortTimeFormat;
            LongTimeFormat = longTimeFormat;

            // Patterns with month names ("MMM", which also matches "MMMM") or an AM/PM designator
            // ("tt") use the invariant provider. Names and designators are then printed and parsed
            // in invariant form, such as "Mar" and "PM", whatever the current culture. Otherwise
            // the current culture's info is captured now and kept until the next update.
            if (shortDateFormat.Contains("MMM") || longDateFormat.Contains("MMM")
                || longTimeFormat.Contains("tt") || shortTimeFormat.Contains("tt"))
            {
                FormatInfo = DateTimeFormatInfo.InvariantInfo;
            }
            else
            {
                FormatInfo = DateTimeFormatInfo.CurrentInfo;
            }
        }

        /// <summary>
        /// Copies the four stored patterns onto the given info whether or not custom mode is
        /// active, and ignores a null info. Setting patterns on a read-only instance such as
        /// InvariantInfo throws InvalidOperationException, so info must be writable.
        /// </summary>
        public static void ApplyCustomDateTimeFormatTo(DateTimeFormatInfo info)
        {
            if (info == null)
                return;
            info.ShortDatePattern = ShortDateFormat;
            info.ShortTimePattern = ShortTimeFormat;
            info.LongDatePattern = LongDateFormat;
            info.LongTimePattern = LongTimeFormat;
        }

        private static void ReplaceInvalidChar(ref string str)
        {
            // Union merges the two invalid-character sets so each character is handled once. Every
            // occurrence of one becomes '-', so a short date printed with '/' separators comes out
            // with '-' separators and can be used in a file name.
            foreach (char c in Path.GetInvalidFileNameChars().Union(Path.GetInvalidPathChars()))
            {
                str = str.Replace(c, '-');
            }
        }

        public static string ToShortDate(this DateTime dateTime, bool replacePathInvalidChar = false)
        {
            string str;
            // Custom mode formats with the stored pattern through FormatInfo. Otherwise
            // ToShortDateString uses the current culture's short date pattern. The methods below
            // repeat this same two-way choice.
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(ShortDateFormat, FormatInfo) ?? "";
            else
                str = dateTime.ToShortDateString() ?? "";
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToLongDate(this DateTime dateTime, bool replacePathInvalidChar = false)
        {
            string str;
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(LongDateFormat, FormatInfo) ?? "";
            else
                str = dateTime.ToLongDateString() ?? "";
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToLongTime(this DateTime dateTime, bool replacePathInvalidChar = false, bool withMs = false)
        {
            string str;
            // withMs selects MillisecondFormat, which falls back to the regional long time pattern
            // when none is stored, so milliseconds work in both modes.
            string format = withMs ? MillisecondFormat : LongTimeFormat;
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(format, FormatInfo) ?? "";
            else
            {
                // The regional path has no built-in milliseconds method, so with withMs it formats
                // MillisecondFormat explicitly. A regional "H:mm:ss" therefore gives
                // "14:05:09.123".
                if (withMs)
                    str = dateTime.ToString(format, FormatInfo) ?? "";
                else
                    str = dateTime.ToLongTimeString() ?? "";
            }
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToShortTime(this DateTime dateTime, bool replacePathInvalidChar = false)
        {
            string str;
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(ShortTimeFormat, FormatInfo) ?? "";
            else
                str = dateTime.ToShortTimeString() ?? "";

            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToShortDateTime(this DateTime dateTime, bool replacePathInvalidChar = false)
        {
            string str;
            // Date and time are formatted separately and joined with one space, so the result has
            // the layout of ShortDateTimeFormat, which Parse later tries as an exact pattern.
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(ShortDateFormat, FormatInfo) + " " + dateTime.ToString(ShortTimeFormat, FormatInfo);
            else
                str = dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToLongDateTime(this DateTime dateTime, bool replacePathInvalidChar = false, bool withMs = false)
        {
            string str;
            // Same millisecond choice as ToLongTime, applied to the time half only. The date half
            // always uses the long date pattern or ToLongDateString.
            string format = withMs ? MillisecondFormat : LongTimeFormat;
            if (IsCustomDateTimeFormat)
            {
                str = dateTime.ToString(LongDateFormat, FormatInfo) + " " + dateTime.ToString(format, FormatInfo);
            }
            else
            {
                // Regional long date plus MillisecondFormat through FormatInfo. FormatInfo means
                // the current culture until the first update.
                if (withMs)
                    str = dateTime.ToLongDateString() + " " + dateTime.ToString(format, FormatInfo);
                else
                    str = dateTime.ToLongDateString() + " " + dateTime.ToLongTimeString();
            }
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToLongDateShortTime(this DateTime dateTime, bool replacePathInvalidChar = false)
        {
            string str;
            if (IsCustomDateTimeFormat)
                str = dateTime.ToString(LongDateFormat, FormatInfo) + " " + dateTime.ToString(ShortTimeFormat, FormatInfo);
            else
                str = dateTime.ToLongDateString() + " " + dateTime.ToShortTimeString();
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }
        public static string ToShortDateLongTime(this DateTime dateTime, bool replacePathInvalidChar = false, bool withMs = false)
        {
            string str;
            // Same structure as ToLongDateTime, but with the short date pattern or
            // ToShortDateString for the date half.
            string format = withMs ? MillisecondFormat : LongTimeFormat;
            if (IsCustomDateTimeFormat)
            {
                str = dateTime.ToString(ShortDateFormat, FormatInfo) + " " + dateTime.ToString(format, FormatInfo);
            }
            else
            {
                if (withMs)
                    str = dateTime.ToShortDateString() + " " + dateTime.ToString(format, FormatInfo);
                else
                    str = dateTime.ToShortDateString() + " " + dateTime.ToLongTimeString();
            }
            if (replacePathInvalidChar)
                ReplaceInvalidChar(ref str);
            return str;
        }

        /// <summary>
        /// The DateTimeNano overloads convert to DateTime and reuse the DateTime versions, so
        /// custom mode, the milliseconds option and character replacement follow the same rules.
        /// </summary>
        public static string ToShortDate(this DateTimeNano dateTime, bool replacePathInvalidChar = false) => ((DateTime)dateTime).ToShortDate(replacePathInvalidChar);

        public static string ToLongDate(this DateTimeNano dateTime, bool replacePathInvalidChar = false) => ((DateTime)dateTime).ToLongDate(replacePathInvalidChar);

        public static string ToLongTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false, bool withMs = false) => ((DateTime)dateTime).ToLongTime(replacePathInvalidChar, withMs);

        public static string ToShortTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false) => ((DateTime)dateTime).ToShortTime(replacePathInvalidChar);

        public static string ToShortDateTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false) => ((DateTime)dateTime).ToShortDateTime(replacePathInvalidChar);

        public static string ToLongDateTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false, bool withMs = false) => ((DateTime)dateTime).ToLongDateTime(replacePathInvalidChar, withMs);

        public static string ToLongDateShortTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false) => ((DateTime)dateTime).ToLongDateShortTime(replacePathInvalidChar);

        public static string ToShortDateLongTime(this DateTimeNano dateTime, bool replacePathInvalidChar = false, bool withMs = false) => ((DateTime)dateTime).ToShortDateLongTime(replacePathInvalidChar, withMs);

        /// <summary>
        /// Culture names compared ordinally and case-sensitively by the Get...Items methods. Any
        /// other name, including null, selects the default lists.
        /// </summary>
        static readonly string chs = "zh-CHS";
        static readonly string cht = "zh-CHT";
        static readonly string jp = "jp";
        static readonly string ru = "ru";

        public static DateTime Parse(object obj, DateTime? defaultValue = null)
        {
            // A null input returns defaultValue, or the current local time when none is given. The
            // same fallback applies when nothing below matches, so a caller that must detect
            // failure should pass a distinct defaultValue.
            if (obj == null) return defaultValue ?? DateTime.Now;
            var str = obj.ToString().Trim();
            // A lenient parse comes first, using FormatInfo or, before any update, the current
            // culture. Only if it fails are the stored patterns tried.
            if (DateTime.TryParse(str, FormatInfo, DateTimeStyles.None, out var dt))
                return dt;

            // Exact matches are tried only in custom mode, from full date-and-time combinations
            // down to date-only and then time-only patterns. A time-only match receives today's
            // date, because DateTimeStyles.None fills a missing date with the current one.
            if (IsCustomDateTimeFormat)
            {
                // Each attempt has its own try, so an exception from one candidate does not
                // prevent the later ones from being tried.
                try
                {
                    if (DateTime.TryParseExact(str, ShortDateLongTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, ShortDateTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, LongDateTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, LongDateShortTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, LongDateFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, ShortDateFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, LongTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
                try
                {
                    if (DateTime.TryParseExact(str, ShortTimeFormat, FormatInfo, DateTimeStyles.None, out dt))
                        return dt;
                }
                catch { }
            }
            return defaultValue ?? DateTime.Now;
        }

        public static ICollection<string> GetShortDateItems(string uiCulture = null)
        {
            // An explicit uiCulture overrides the stored name. A new list is built on every call,
            // so callers may change the returned collection freely.
            string culture = uiCulture ?? UICultureName;
            List<string> data;
            if (culture == chs || culture == cht)
            {
                data = new List<string>
                {
                    "yyyy/M/d",
                    "yyyy-M-d",
                    "yyyy.M.d",
                    "yyyy/MM/dd",
                    "yyyy-MM-dd",
                    "yyyy.MM.dd",
                    "yy/M/d",
                    "yy-M-d",
                    "yy.M.d",
                    "yy/MM/dd",
                };
            }
            else if (culture == jp)
            {
                data = new List<string>
                {
                    "yyyy/MM/dd",
                    "yy/MM/dd",
                    "yy/M/d",
                    "yyyy/M/d",
                    "yyyy-MM-dd",
                };
            }
            else if (culture == ru)
            {
                data = new List<string>{
                    "dd.MM.yyyy",
                    "dd.MM.yy",
                    "d.M.yy",
                    "dd-MM-yyyy",
                    "dd/MM/yy",
                };
            }
            else
            {
                // Default list. Choosing one of its "MMM" entries makes
                // UpdateDateTimeFormatSetting switch to the invariant provider.
                data = new List<string>{
                    "MMM-dd-yyyy",
                    "MMM dd,yyyy",
                    "M/dd/yyyy",
                    "M/d/yy",
                    "MM/dd/yy",
                    "yy/MM/dd",
                    "yyyy-MM-dd",
                    "dd-MMM-yy",
                };
            }
            return data;
        }

        public static ICollection<string> GetLongDateItems(string uiCulture = null)
        {
            string culture = uiCulture ?? UICultureName;
            List<string> data;
            // The Chinese and Japanese culture names share one long-date list.
            if (culture == chs || culture == cht || culture == jp)
            {
                data = new List<string>
                {
                    "yyyy年M月d日",
                    "yyyy年MM月dd日",
                };
            }
            else if (culture == ru)
            {
                data = new List<string>{
                    "d MMMM yyyy",
                    "dd MMMM yyyy",
                };
            }
            else
            {
                data = new List<string>{
                    "MMMM d,yyyy",
                    "d MMMMM,yyyy",
                };
            }
            return data;
        }

        public static ICollection<string> GetShortTimeItems(string uiCulture = null)
        {
            string culture = uiCulture ?? UICultureName;
            List<string> data;
            // The "tt" entries, if chosen, also switch the provider to invariant, so "tt h:mm"
            // prints "PM 2:05".
            if (culture == chs || culture == cht || culture == jp)
            {
                data = new List<string>
                {
                    "H:mm",
                    "HH:mm",
                    "tt h:mm",
                    "tt hh:mm",
                };
            }
            else if (culture == ru)
            {
                data = new List<string>{
                    "H:mm",
                    "HH:mm",
                };
            }
            else
            {
                // "h:mm tt" formats two in the afternoon as "2:05 PM" through the invariant
                // provider.
                data = new List<string>{
                "h:mm tt",
                    "hh:mm tt",
                    "H:mm",
                    "HH:mm",
                };
            }
            return data;
        }

        public static ICollection<string> GetLongTimeItems(string uiCulture = null)
        {
            string culture = uiCulture ?? UICultureName;
            List<string> data;
            // The long time lists mirror the short time lists with seconds added, including the
            // same "tt" entries that switch the provider.
            if (culture == chs || culture == cht || culture == jp)
            {
                data = new List<string>
                {
                    "H:mm:ss",
                    "HH:mm:ss",
                    "tt h:mm:ss",
                    "tt hh:mm:ss",
                };
            }
            else if (culture == ru)
            {
                data = new List<string>{
                    "H:mm:ss",
                    "HH:mm:ss",
                };
            }
            else
            {
                data = new List<string>{
                    "HH:mm:ss",
                    "h:mm:ss tt",
                    "hh:mm:ss tt",
                    "H:mm:ss",
                };
            }
            return data;
        }
    }
}
