/*
 * Tests for Utils conversions: XML children and attributes, XmlSerializer files and streams,
 * fixed-layout binary buffers, string/byte/base64 conversions, enum listing, tolerant double
 * comparison, time zone conversion and the mapping from serial numbers to Spider device types. XML
 * tests build a fresh document with NewRoot, write with AddChild or AddAttribute, then read back
 * by ref, where a failed read leaves the caller's variable as it was. Buffer tests write and read
 * in the same order, so the ref offset marks each field's position. The culture test restores the
 * thread culture in a finally block, and the file test deletes its temp folder the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Common;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Has public fields and an implicit parameterless constructor for XmlSerializer. It has no
    /// [Serializable] attribute, and the base64 test expects an empty string for it.
    /// </summary>
    public class XmlSample
    {
        public int Id;
        public string Name;
    }

    public class UtilsFormatTests
    {
        /// <summary>
        /// Declared out of value order, so that sorting by value can be seen.
        /// </summary>
        enum Shuffled { C = 3, A = 1, B = 2 }

        /// <summary>
        /// Each call gives a new document whose root element is &lt;Root/&gt;.
        /// </summary>
        static XmlNode NewRoot()
        {
            return Utils.CreateBlankXmlDocuemnt("<Root/>").DocumentElement;
        }

        [Fact]
        public void XmlChildrenAndAttributesReadBackWhatWasWritten()
        {
            XmlNode root = NewRoot();
            Utils.AddChild(root, "Rate", 2.5);
            Utils.AddChild(root, "On", true);
            Utils.AddChild(root, "Day", DayOfWeek.Friday);
            // With the fourth argument true, the text is written as CDATA, so "<" is stored as it
            // stands.
            Utils.AddChild(root, "Note", "a<b", true);
            Utils.AddAttribute(root, "Count", 7);

            double rate = 0;
            bool on = false;
            DayOfWeek day = DayOfWeek.Sunday;
            string note = null;
            int count = 0;
            Utils.ReadChild(root, "Rate", ref rate);
            Utils.ReadChild(root, "On", ref on);
            Utils.ReadChild(root, "Day", ref day);
            Utils.ReadChild(root, "Note", ref note);
            Utils.ReadAttribute(root, "Count", ref count);

            // Attributes come before children. Bools are written as lower-case "true" and enums by
            // name.
            Assert.Equal("<Root Count=\"7\"><Rate>2.5</Rate><On>true</On><Day>Friday</Day><Note><![CDATA[a<b]]></Note></Root>", root.OuterXml);
            Assert.Equal(2.5, rate);
            Assert.True(on);
            Assert.Equal(DayOfWeek.Friday, day);
            Assert.Equal("a<b", note);
            Assert.Equal(7, count);
        }

        /// <summary>
        /// In de-DE the decimal separator is a comma, so these checks show that writing and reading
        /// numbers do not use the thread culture.
        /// </summary>
        [Fact]
        public void XmlNumbersIgnoreTheCultureAndBadOrMissingValuesLeaveTheField()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                XmlNode root = NewRoot();
                Utils.AddChild(root, "Rate", 0.25f);
                // A null value still creates the element, so reading "Empty" returns a node but
                // leaves empty at 6.
                Utils.AddChild(root, "Empty", null);
                Utils.AddChild(root, "Bad", "x1");
                // The lower-case "friday" is still read back as DayOfWeek.Friday.
                Utils.AddChild(root, "Day", "friday");
                Utils.AddAttribute(root, "Gain", 1.5);

                float rate = 0;
                int bad = 5, empty = 6, missing = 7, noAttr = 8;
                double gain = 0;
                DayOfWeek day = DayOfWeek.Sunday;
                Utils.ReadChild(root, "Rate", ref rate);
                // A value that does not parse and a missing child both return null and leave the
                // variable unchanged. So does a null parent.
                Assert.Null(Utils.ReadChild(root, "Bad", ref bad));
                Assert.NotNull(Utils.ReadChild(root, "Empty", ref empty));
                Assert.Null(Utils.ReadChild(root, "Missing", ref missing));
                Assert.Null(Utils.ReadChild(null, "Rate", ref rate));
                Utils.ReadChild(root, "Day", ref day);
                Utils.ReadAttribute(root, "Gain", ref gain);
                Utils.ReadAttribute(root, "None", ref noAttr);

                Assert.Equal("0.25", root["Rate"].InnerText);
                Assert.Equal("1.5", root.Attributes["Gain"].Value);
                Assert.Equal(0.25f, rate);
                Assert.Equal(1.5, gain);
                Assert.Equal(DayOfWeek.Friday, day);
                // Every failed read kept its starting value: 5, 6, 7 and 8.
                Assert.Equal(new[] { 5, 6, 7, 8 }, new[] { bad, empty, missing, noAttr });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void XmlReadWithPrefixTakesCommaGainsAndOldTestTypeNames()
        {
            XmlNode root = NewRoot();
            Utils.AddChild(root, CommonConstant.CalibGain, "1,000142");
            Utils.AddChild(root, "Other", "1,5");
            Utils.AddChild(root, "Type", "MISO_Random");

            double gain = 0, other = 0;
            MeasurementConfigType type = default(MeasurementConfigType);
            // For the CalibGain key, "1,000142" is read as 1.000142, with the comma taken as a
            // decimal point.
            Utils.ReadChild(root, CommonConstant.CalibGain, null, null, ref gain);
            Utils.ReadChild(root, "Other", null, null, ref other);
            // The name "MISO_Random" is expected to map to MESA_Random.
            Utils.ReadChild(root, "Type", null, null, ref type);

            Assert.Equal(1.000142, gain);
            // Elsewhere the comma is a thousands separator.
            Assert.Equal(15, other);
            Assert.Equal(MeasurementConfigType.MESA_Random, type);
        }

        /// <summary>
        /// Serializer and Deserializer accept either a path or a TextWriter/TextReader.
        /// </summary>
        [Fact]
        public void XmlSerializerRoundTripsThroughFilesAndStreams()
        {
            string dir = Path.Combine(Path.GetTempPath(), "UtilsFormatTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string path = Path.Combine(dir, "sample.xml");
                Assert.True(Utils.Serializer(path, new XmlSample { Id = 4, Name = "four" }));
                object fromFile = new XmlSample();
                Assert.True(Utils.Deserializer(path, ref fromFile));

                var writer = new StringWriter();
                Assert.True(Utils.Serializer(writer, new XmlSample { Id = 5, Name = "five" }));
                object fromText = new XmlSample();
                Assert.True(Utils.Deserializer(new StringReader(writer.ToString()), ref fromText));

                object untouched = new XmlSample { Id = 9 };
                // A failed read returns false and leaves the ref object as it was, so Id stays 9.
                Assert.False(Utils.Deserializer(Path.Combine(dir, "none.xml"), ref untouched));
                // A missing folder is not created, so the write returns false.
                Assert.False(Utils.Serializer(Path.Combine(dir, "no", "dir.xml"), new XmlSample()));

                Assert.Equal(4, ((XmlSample)fromFile).Id);
                Assert.Equal("four", ((XmlSample)fromFile).Name);
                Assert.Equal(5, ((XmlSample)fromText).Id);
                Assert.Equal("five", ((XmlSample)fromText).Name);
                Assert.Equal(9, ((XmlSample)untouched).Id);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Offsets advance by 2, 4, 4, 2, 4, 8 and 16, which gives 40. The reads in the same order
        /// end at the same place.
        /// </summary>
        [Fact]
        public void FixedLayoutFieldsReadBackAtTheirOffsets()
        {
            byte[] buffer = new byte[40];
            int offset = 0;
            Utils.WriteBuffer(buffer, ref offset, (ushort)0x1234);
            Utils.WriteBuffer(buffer, ref offset, 0x89ABCDEFu);
            Utils.WriteBuffer(buffer, ref offset, -2);
            Utils.WriteBuffer(buffer, ref offset, new byte[] { 7, 8 });
            Utils.WriteBuffer(buffer, ref offset, 1.5f);
            Utils.WriteBuffer(buffer, ref offset, -0.125);
            Utils.WriteBuffer(buffer, ref offset, "ABCDEFGHIJ".ToCharArray(), 16);
            Assert.Equal(40, offset);

            ushort u16 = 0;
            uint u32 = 0;
            int i32 = 0;
            byte[] pair = new byte[2];
            float f = 0;
            double d = 0;
            char[] text = new char[16];
            offset = 0;
            Utils.ReadBuffer(buffer, ref offset, ref u16);
            Utils.ReadBuffer(buffer, ref offset, ref u32);
            Utils.ReadBuffer(buffer, ref offset, ref i32);
            Utils.ReadBuffer(buffer, ref offset, pair);
            Utils.ReadBuffer(buffer, ref offset, ref f);
            Utils.ReadBuffer(buffer, ref offset, ref d);
            Utils.ReadBuffer(buffer, ref offset, text, 16);

            Assert.Equal(40, offset);
            // Fields are little-endian: 0x1234 becomes 34 12, and -2 becomes FE FF FF FF.
            Assert.Equal(new byte[] { 0x34, 0x12, 0xEF, 0xCD, 0xAB, 0x89, 0xFE, 0xFF, 0xFF, 0xFF, 7, 8 }, buffer.Take(12));
            // A name takes one byte a character in its slot.
            Assert.Equal(Encoding.ASCII.GetBytes("ABCDEFGHIJ\0\0\0\0\0\0"), buffer.Skip(24).Take(16));
            Assert.Equal((ushort)0x1234, u16);
            Assert.Equal(0x89ABCDEFu, u32);
            Assert.Equal(-2, i32);
            Assert.Equal(new byte[] { 7, 8 }, pair);
            Assert.Equal(1.5f, f);
            Assert.Equal(-0.125, d);
            Assert.Equal("ABCDEFGHIJ\0\0\0\0\0\0", new string(text));
            // Bytes2String stops short of the zero padding in the slot.
            Assert.Equal("ABCDEFGHIJ", Utils.Bytes2String(buffer.Skip(24).Take(16).ToArray()));
        }

        [Fact]
        public void FixedLayoutTextIsCutToItsSlotAndShortBuffersThrow()
        {
            byte[] buffer = new byte[8];
            int offset = 0;
            // Ten characters are cut to the 4-byte slot, and the next field starts at offset 4.
            Utils.WriteBuffer(buffer, ref offset, "ABCDEFGH".ToCharArray(), 4);
            Utils.WriteBuffer(buffer, ref offset, 9);
            Assert.Equal(Encoding.ASCII.GetBytes("ABCD"), buffer.Take(4));
            Assert.Equal(9, BitConverter.ToInt32(buffer, 4));

            offset = 6;
            int value = 0;
            // At offset 6, a 4-byte int needs bytes 6 to 9 of an 8-byte buffer. Both the write and
            // the read throw and leave the offset at 6.
            Assert.ThrowsAny<ArgumentException>(() => Utils.WriteBuffer(buffer, ref offset, 1));
            Assert.Equal(6, offset);
            Assert.ThrowsAny<ArgumentException>(() => Utils.ReadBuffer(buffer, ref offset, ref value));
            Assert.Equal(6, offset);
        }

        [Fact]
        public void StringAndByteConversionsPadCutAndDropZeros()
        {
            // UTF-8 is the default here: é takes two bytes (C3 A9), so the 4-byte limit cuts
            // "héllo" after the first l.
            Assert.Equal(new byte[] { (byte)'h', 0xC3, 0xA9, (byte)'l' }, Utils.String2Bytes("héllo", 4));
            Assert.Equal(new byte[] { (byte)'A', 0, (byte)'B', 0, 0, 0 }, Utils.String2Bytes("AB", 6, Encoding.Unicode));
            Assert.Equal(new byte[3], Utils.String2Bytes(null, 3));
            // String2BytesEx pads and cuts like String2Bytes, but an empty string gives null.
            Assert.Equal(new byte[] { 0x41, 0x42, 0, 0 }, Utils.String2BytesEx("AB", 4));
            Assert.Equal(new byte[] { 0x41, 0x42 }, Utils.String2BytesEx("ABCD", 2));
            Assert.Null(Utils.String2BytesEx("", 4));
            Assert.Equal(new[] { 'A', 'B', '\0', '\0' }, Utils.String2Chars("AB", 4));
            Assert.Equal(new[] { 'A', 'B' }, Utils.String2Chars("ABCD", 2));
            // Zero bytes are dropped anywhere, not only at the end, so UTF-16 "AB" reads as "AB".
            Assert.Equal("AB", Utils.Bytes2String(new byte[] { 0x41, 0, 0x42, 0 }));
            Assert.Equal("é", Utils.Bytes2String(new byte[] { 0xC3, 0xA9, 0 }));
        }

        [Fact]
        public void ObjectsAndIdListsRoundTripThroughText()
        {
            var table = new Dictionary<string, int> { { "a", 1 }, { "b", 2 } };
            string text = Utils.Object2Base64String(table);
            var back = Utils.ObjectFromBase64String<Dictionary<string, int>>(text);

            Assert.Equal(table, back);
            Assert.Equal("3 1 2", Utils.BuildIDListString(new List<int> { 3, 1, 2 }));
            // Runs of spaces and a trailing space are skipped.
            Assert.Equal(new List<int> { 3, 1, 2 }, Utils.ParseIDString<int>("3  1 2 "));
            // The non-generic overload returns an ArrayList of values of the given type.
            Assert.Equal(new ArrayList { 1.5, -2.0 }, Utils.ParseIDString("1.5 -2", typeof(double)));
            Assert.Equal("Abc", Utils.Base64ToString(Utils.StringToBase64("Abc")));
        }

        /// <summary>
        /// These conversions return empty or default values on bad input instead of throwing.
        /// </summary>
        [Fact]
        public void TextConversionsGiveEmptyValuesOnMissingOrBadInput()
        {
            Assert.Equal("", Utils.Object2Base64String(null));
            Assert.Equal("", Utils.Object2Base64String(new XmlSample()));
            Assert.Null(Utils.ObjectFromBase64String<string>(""));
            // Bad base64 gives default(int), which is 0.
            Assert.Equal(0, Utils.ObjectFromBase64String<int>("not base64"));
            Assert.Equal("", Utils.BuildIDListString(null));
            // Text that is not base64 comes back unchanged.
            Assert.Equal("not base64", Utils.Base64ToString("not base64"));
            Assert.Equal("", Utils.ImageToBase64String(null));
            Assert.Null(Utils.Base64StringToImage(""));
        }

        [Fact]
        public void ImagesRoundTripThroughBase64()
        {
            using (var image = new Bitmap(3, 2))
            {
                // The pixel is fully opaque, so its RGB values must survive the round trip.
                image.SetPixel(2, 1, Color.FromArgb(255, 200, 10, 30));
                using (var back = (Bitmap)Utils.Base64StringToImage(Utils.ImageToBase64String(image)))
                {
                    Assert.Equal(new Size(3, 2), back.Size);
                    Color pixel = back.GetPixel(2, 1);
                    Assert.Equal(new[] { 200, 10, 30 }, new[] { (int)pixel.R, pixel.G, pixel.B });
                }
            }
        }

        [Fact]
        public void EnumNamesAndValuesComeSortedByValue()
        {
            // Values come back as ulong, sorted, with the names in matching order.
            Assert.True(Utils.CEGetEnumNamesAndValues(typeof(Shuffled), out string[] names, out ulong[] values));
            Assert.Equal(new[] { "A", "B", "C" }, names);
            Assert.Equal(new ulong[] { 1, 2, 3 }, values);

            // A type that is not an enum gives false and null arrays.
            Assert.False(Utils.CEGetEnumNamesAndValues(typeof(int), out names, out values));
            Assert.Null(names);
            Assert.Null(values);
        }

        [Fact]
        public void NearlyEqualUsesAnAbsoluteOrARelativeBound()
        {
            Assert.True(Utils.NearlyEqual(1.0, 1.0 + 1e-16));
            // In double arithmetic, 1.01 - 1.0 is slightly more than 0.01, so it falls outside the
            // bound.
            Assert.False(Utils.NearlyEqual(1.0, 1.01, 0.01));
            Assert.True(Utils.NearlyEqual(double.PositiveInfinity, double.PositiveInfinity));
            // The difference is 1, about 0.0099 of either value, which is within 0.02.
            Assert.True(Utils.NearlyEqual(101, 100, true, 0.02));
            // The difference is 10, about 0.01 relative, which is above 0.001.
            Assert.False(Utils.NearlyEqual(1000, 1010, true, 0.001));
            Assert.True(Utils.NearlyEqual(0, 0, true));
            // Against zero, the relative test fails for any nonzero value, however small.
            Assert.False(Utils.NearlyEqual(1e-20, 0, true));
            // With false, the bound is absolute: a difference of 10 is within 20.
            Assert.True(Utils.NearlyEqual(1000, 1010, false, 20));
        }

        [Fact]
        public void UtcAndLocalTimesFollowTheKindAndTheZone()
        {
            TimeZoneInfo plus8 = TimeZoneInfo.CreateCustomTimeZone("Plus8", TimeSpan.FromHours(8), "Plus8", "Plus8");
            var unspecified = new DateTime(2024, 3, 1, 12, 0, 0, DateTimeKind.Unspecified);
            var utc = new DateTime(2024, 3, 1, 4, 0, 0, DateTimeKind.Utc);
            var local = new DateTime(2024, 3, 1, 12, 0, 0, DateTimeKind.Local);

            // An Unspecified time is read in the given zone: 12:00 at +8 is 04:00 UTC. A Utc time
            // passes through unchanged.
            Assert.Equal(utc, Utils.GetUTCTime(unspecified, plus8));
            Assert.Equal(utc, Utils.GetUTCTime(utc, plus8));
            // A Local time uses the machine zone and ignores the given zone. A null zone makes an
            // Unspecified time count as local.
            Assert.Equal(local.ToUniversalTime(), Utils.GetUTCTime(local, plus8));
            Assert.Equal(local.ToUniversalTime(), Utils.GetUTCTime(unspecified, null));
            // An Unspecified time is read in the given zone and then converted to the machine's
            // local time. A time that is already Local comes back as it was.
            Assert.Equal(utc.ToLocalTime(), Utils.GetLocalTime(unspecified, plus8));
            Assert.Equal(utc.ToLocalTime(), Utils.GetLocalTime(utc, null));
            Assert.Equal(DateTimeKind.Local, Utils.GetLocalTime(unspecified, null).Kind);
            Assert.Equal(local, Utils.GetLocalTime(local, plus8));
        }

        /// <summary>
        /// Each typeId covers 32 serials, and unit picks one of them, from 0 to 31. For example,
        /// SerialOf(80000, 5) = 2,560,000 + 20,000 + 5 = 2,580,005.
        /// </summary>
        static uint SerialOf(int typeId, int unit)
        {
            return (uint)(typeId * 32 + 20000 + unit);
        }

        [Fact]
        public void SerialNumberGivesTheDeviceAndItsChannels()
        {
            SpiderDeviceType type = Utils.GetDeviceTypeBySN(SerialOf(80000, 5));

            Assert.Equal(SpiderDeviceType.Spider80X, type);
            Assert.Equal(8, type.GetDeviceActualChannelNumber());
            Assert.Equal(2, type.GetDeviceActualOutputNumber());
        }

        [Fact]
        public void SerialRangesHaveSharpEdges()
        {
            // The first and last serials of a range, and the first serial after it. For example,
            // SerialOf(949999, 31) = 30,419,999 is still Spider103, while the next typeId is
            // Unknown.
            Assert.Equal(SpiderDeviceType.Spider80, Utils.GetDeviceTypeBySN(SerialOf(20000, 0)));
            Assert.Equal(SpiderDeviceType.Spider80, Utils.GetDeviceTypeBySN(SerialOf(20221, 31)));
            Assert.Equal(SpiderDeviceType.Unknown, Utils.GetDeviceTypeBySN(SerialOf(20222, 0)));
            Assert.Equal(SpiderDeviceType.SpiderHUB, Utils.GetDeviceTypeBySN(SerialOf(100000, 0)));
            Assert.Equal(SpiderDeviceType.Spider103, Utils.GetDeviceTypeBySN(SerialOf(949999, 31)));
            Assert.Equal(SpiderDeviceType.Unknown, Utils.GetDeviceTypeBySN(SerialOf(950000, 0)));
            Assert.Equal(SpiderDeviceType.Unknown, Utils.GetDeviceTypeBySN(0));
            // uint.MaxValue is expected to throw OverflowException rather than give Unknown.
            Assert.Throws<OverflowException>(() => Utils.GetDeviceTypeBySN(uint.MaxValue));
        }

        [Fact]
        public void Spider20HEHasItsOwnSerialRange()
        {
            // Both ends of the range, from typeId 770000 unit 0 to typeId 789999 unit 31.
            Assert.Equal(SpiderDeviceType.Spider20HE, Utils.GetDeviceTypeBySN(SerialOf(770000, 0)));
            Assert.Equal(SpiderDeviceType.Spider20HE, Utils.GetDeviceTypeBySN(SerialOf(789999, 31)));
        }

        [Fact]
        public void OutputCountsDependOnTheRoleVersionAndCable()
        {
            // For Spider81B, the first flag alone changes the count from 1 to 2.
            Assert.Equal(2, SpiderDeviceType.Spider81B.GetDeviceActualOutputNumber(true));
            Assert.Equal(1, SpiderDeviceType.Spider81B.GetDeviceActualOutputNumber(false));
            // For Spider80Xi at version 7.7.0, the last flag decides between 2 and 0. Below 7.7.0,
            // the count is 2 either way.
            Assert.Equal(2, SpiderDeviceType.Spider80Xi.GetDeviceActualOutputNumber(false, new Version("7.7.0"), true));
            Assert.Equal(0, SpiderDeviceType.Spider80Xi.GetDeviceActualOutputNumber(false, new Version("7.7.0"), false));
            Assert.Equal(2, SpiderDeviceType.Spider80Xi.GetDeviceActualOutputNumber(false, new Version("7.6.9"), false));
            // For Spider80Hi, a null version gives 0 outputs.
            Assert.Equal(0, SpiderDeviceType.Spider80Hi.GetDeviceActualOutputNumber(false, null, false));
            Assert.Equal(16, SpiderDeviceType.Spider80GiV2.GetDeviceActualChannelNumber());
            Assert.Equal(0, SpiderDeviceType.Unknown.GetDeviceActualChannelNumber());
            Assert.Equal(0, SpiderDeviceType.Unknown.GetDeviceActualOutputNumber());
        }
    }
}
