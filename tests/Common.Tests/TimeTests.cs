/*
 * Checks DateTimeNano, which holds a time as whole seconds in _DateTime plus a nanosecond
 * remainder in ms_us_ns, for carrying and borrowing across seconds, conversion to and from
 * DateTime, and its text forms. It then checks DateTimeFormatHelper's pattern-based formatting and
 * parsing. Each formatting test first calls UpdateDateTimeFormatSetting and relies on that static
 * state for its asserts.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Common;
using Xunit;

namespace Common.Tests
{
    // DateTimeFormatHelper keeps its patterns in static fields, so its tests share one class.
    public class TimeTests
    {
        static readonly DateTime Noon = new DateTime(2020, 1, 1, 12, 0, 0);

        [Fact]
        public void NanosecondsCarryIntoSeconds()
        {
            var start = new DateTimeNano(Noon, 800000000u);

            // 0.8 s + 0.5 s = 1.3 s, so one second carries into _DateTime and 300000000 ns remain.
            DateTimeNano later = start.AddNanoSeconds(500000000);

            Assert.Equal(Noon.AddSeconds(1), later._DateTime);
            Assert.Equal(300000000u, later.ms_us_ns);
            Assert.True(later > start);
            // The result is the second argument minus the first in seconds; the borrow test below
            // passes an earlier time and gets a negative value.
            Assert.Equal(0.5, DateTimeNano.SubTimeNano(start, later), 9);
            // The remainder is printed as dot-separated groups of three digits for milliseconds,
            // microseconds and nanoseconds.
            Assert.EndsWith(".300.000.000", later.ToNanoString());
        }

        [Fact]
        public void NowSplitsTheCurrentTimeIntoSecondsAndNanoseconds()
        {
            DateTime before = DateTime.Now;
            DateTimeNano now = DateTimeNano.Now;
            DateTime after = DateTime.Now;

            // Now keeps only whole seconds in _DateTime.
            Assert.Equal(0, now._DateTime.Ticks % TimeSpan.TicksPerSecond);
            Assert.True(now.IsValidNano);
            // Dividing by 100 turns nanoseconds into 100 ns ticks, so the rebuilt time must fall
            // between the two readings.
            Assert.InRange(now._DateTime.AddTicks(now.ms_us_ns / 100), before, after);
        }

        [Fact]
        public void NanosecondsBorrowFromSecondsAndPlainTimesSplit()
        {
            var start = new DateTimeNano(Noon, 200000000u);

            // 0.2 s − 1.5 s = −1.3 s, which borrows two seconds: Noon − 2 s plus 0.7 s.
            DateTimeNano earlier = start.AddNanoSeconds(-1500000000);
            // 1234567 ticks is 0.1234567 s, so the seconds stay at Noon and 123456700 ns remain.
            DateTimeNano fromPlain = new DateTimeNano(Noon.AddTicks(1234567), true);
            DateTimeNano plainPlus = ((DateTimeNano)Noon.AddMilliseconds(250)).AddNanoSeconds(1000);

            Assert.Equal(Noon.AddSeconds(-2), earlier._DateTime);
            Assert.Equal(700000000u, earlier.ms_us_ns);
            Assert.Equal(-1.5, DateTimeNano.SubTimeNano(start, earlier), 9);
            Assert.Equal(Noon, fromPlain._DateTime);
            Assert.Equal(123456700u, fromPlain.ms_us_ns);
            Assert.Equal(250001000u, plainPlus.ms_us_ns);
            // Casting back restores the full tick value.
            Assert.Equal(Noon.AddTicks(1234567), (DateTime)fromPlain);
        }

        [Fact]
        public void FractionalSecondsCarryAndTimeSpansAdd()
        {
            var start = new DateTimeNano(Noon, 900000000u);

            // 0.9 + 0.3 = 1.2 s in double arithmetic, so the remainder may be off by one
            // nanosecond, hence the range.
            DateTimeNano bySeconds = start.AddSeconds(0.3);
            // The decimal form is exact: 0.9 − 0.25 = 0.65 with no borrow.
            DateTimeNano byDecimal = start.AddSecondsEx(-0.25m);
            // 0.9 s + 0.15 s = 1.05 s: one second carries and 50 ms remain.
            DateTimeNano bySpan = start + TimeSpan.FromMilliseconds(150);

            Assert.Equal(Noon.AddSeconds(1), bySeconds._DateTime);
            Assert.InRange(bySeconds.ms_us_ns, 199999999u, 200000001u);
            Assert.Equal(Noon, byDecimal._DateTime);
            Assert.Equal(650000000u, byDecimal.ms_us_ns);
            Assert.Equal(Noon.AddSeconds(1), bySpan._DateTime);
            Assert.Equal(50000000u, bySpan.ms_us_ns);
        }

        [Fact]
        public void NanoConverterShowsTheSubMillisecondParts()
        {
            var converter = new DateTimeNanosecondConverter();
            // 1002003 ns is 1 ms, 2 µs and 3 ns, which the converter prints as ".1.2.3", with none
            // of ToNanoString's zero padding.
            var value = new DateTimeNano(Noon, 1002003u);

            string text = (string)converter.ConvertTo(null, System.Globalization.CultureInfo.InvariantCulture, value, typeof(string));

            Assert.EndsWith(".1.2.3", text);
            Assert.StartsWith("01/01/2020 12:00:00", text);
        }

        [Fact]
        public void CustomPatternsFormatAndParseBack()
        {
            // The asserts match the arguments as a culture name, a flag, then short date, long
            // date, short time and long time patterns.
            DateTimeFormatHelper.UpdateDateTimeFormatSetting("en-US", true, "yyyy/MM/dd", "dd MMM yyyy", "HH:mm", "HH:mm:ss");
            var time = new DateTime(2024, 1, 5, 10, 30, 15, 123);

            Assert.Equal("2024/01/05", time.ToShortDate());
            Assert.Equal("2024-01-05", time.ToShortDate(true));
            Assert.Equal("05 Jan 2024 10:30:15.123", time.ToLongDateTime(withMs: true));
            Assert.Equal("2024/01/05 10:30", ((DateTimeNano)time).ToShortDateTime());
            // Parse accepts the short date with the long time, and the long date on its own.
            Assert.Equal(new DateTime(2024, 1, 5, 10, 30, 15), DateTimeFormatHelper.Parse("2024/01/05 10:30:15"));
            Assert.Equal(new DateTime(2024, 1, 5), DateTimeFormatHelper.Parse("05 Jan 2024"));
        }

        [Fact]
        public void ShortTimeWithAmPmKeepsTheInvariantNames()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A zh-CN thread culture checks that tt still prints the English "AM"; the finally
            // block restores the culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                DateTimeFormatHelper.UpdateDateTimeFormatSetting("en-US", true, "yyyy/MM/dd", "yyyy/MM/dd", "h:mm tt", "HH:mm:ss");

                Assert.Equal("10:30 AM", new DateTime(2024, 1, 5, 10, 30, 0).ToShortTime());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BadDatesAndPartialPatternsFallBack()
        {
            var fallback = new DateTime(2000, 2, 3);
            // With the long date pattern left empty, the helper no longer reports a custom format.
            DateTimeFormatHelper.UpdateDateTimeFormatSetting("ru", true, "dd.MM.yyyy", "", "HH:mm", "HH:mm:ss");

            Assert.False(DateTimeFormatHelper.IsCustomDateTimeFormat);
            Assert.Equal(fallback, DateTimeFormatHelper.Parse("not a date", fallback));
            Assert.Equal(fallback, DateTimeFormatHelper.Parse(null, fallback));
            Assert.Equal("dd.MM.yyyy", DateTimeFormatHelper.GetShortDateItems().First());
            Assert.Contains("tt h:mm", DateTimeFormatHelper.GetShortTimeItems("jp"));
            Assert.Equal(new[] { "MMMM d,yyyy", "d MMMMM,yyyy" }, DateTimeFormatHelper.GetLongDateItems("en-US"));

            // With no long time pattern set, milliseconds follow the regional long time.
            DateTimeFormatHelper.UpdateDateTimeFormatSetting("ru", false, "dd.MM.yyyy", "", "HH:mm", "");
            var time = new DateTime(2024, 1, 5, 10, 30, 15, 123);
            Assert.Equal(time.ToLongTimeString() + ".123", time.ToLongTime(withMs: true));
        }
    }
}
