/*
 * xUnit tests for how limit curves, limit maps and their headers are saved and restored. They
 * cover XML and CSV round trips, mapping to fixed native structures and their byte layout, the
 * conversion a curve goes through while it is saved, and how segment slots are handed out. Shared
 * helpers build a unit with every field set to a non-default value, compare two units field by
 * field, capture CSV text written through a StreamWriter as a list of lines, and create XML nodes
 * that belong to a document. The CSV loaders take a shared line list and use up the block they
 * read, so repeated calls on one list return successive blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Common;
using Xunit;

namespace Common.Tests
{
    public class LimitTests
    {
        /// <summary>
        /// Builds a unit whose fields and header values are all set to something other than a
        /// default, so a round trip that drops any one of them fails the comparison. The two
        /// segments meet at X = 20, which lets the tests check that neighbours are linked again.
        /// </summary>
        static LimitUnit MakeUnit(string name, string guid)
        {
            var unit = new LimitUnit(name, 10)
            {
                guid = guid, signalName = "Ch1", signalGUID = "sig-1", limitColor = 255, limitWidth = 2,
                limitOnPin = 1, limitOffPin = 2, limitOnPulse = 3, limitOffPulse = 4, outputPin = 5,
                outputType = 6, pulseDuration = 7, isEnableDIO = 1, descripion = "desc",
                passStr = "pass", failStr = "fail", SourcePath = "lim.xml",
            };
            // The header is changed through h, and the round-trip checks depend on these values
            // reaching unit.Header.
            LimHead h = unit.Header;
            h.nApplyType = LimitApplyType.AutoPowerSpectrum;
            h.nSpectrumScalingType = _SpectrumScalingType.EURMS2;
            h.nComplexPart = ComplexPart.Mag;
            h.nLimitType = 3;
            h.nInterpolate = InterpolateType.LogLog;
            h.nMQTypeResponse = MeasurementQuantityType.Velocity;
            h.nMQTypeExcitation = MeasurementQuantityType.Force;
            h.nSigID = 11;
            h.nSubMatrixID = 12;
            h.reserved0 = 1;
            h.reserved1 = 2;
            h.reserved2 = 0.5f;
            h.dsaLimitDuration = 9;
            h.channelID = 4;
            h.anyBusAlarmStatus = 1;
            // Only the first segment carries nSegType, fOctMidFreq and reserved6, so the XML test
            // can tell it apart and check that these extra fields survive.
            unit.AddSegment(new LimitSegment(10, 1, 0, 20, 2, 0) { nSegType = 1, fOctMidFreq = 31.5f, reserved6 = 6 });
            unit.AddSegment(new LimitSegment(20, 2, 0, 40, 2, 0));
            return unit;
        }

        /// <summary>
        /// Compares the unit fields, then the header fields, as object arrays, so a failure shows
        /// all values at once. The header part includes numSegments and bdBValue. Points are
        /// compared after sorting by X, so the slot order a loader picks does not matter.
        /// </summary>
        static void AssertSameUnit(LimitUnit expected, LimitUnit actual)
        {
            Assert.Equal(
                new object[] { expected.limitName, expected.guid, expected.signalName, expected.signalGUID, expected.limitColor,
                    expected.limitWidth, expected.limitOnPin, expected.limitOffPin, expected.limitOnPulse, expected.limitOffPulse,
                    expected.outputPin, expected.outputType, expected.pulseDuration, expected.isEnableDIO, expected.descripion,
                    expected.passStr, expected.failStr, expected.SourcePath },
                new object[] { actual.limitName, actual.guid, actual.signalName, actual.signalGUID, actual.limitColor,
                    actual.limitWidth, actual.limitOnPin, actual.limitOffPin, actual.limitOnPulse, actual.limitOffPulse,
                    actual.outputPin, actual.outputType, actual.pulseDuration, actual.isEnableDIO, actual.descripion,
                    actual.passStr, actual.failStr, actual.SourcePath });
            LimHead e = expected.Header, a = actual.Header;
            Assert.Equal(
                new object[] { e.numSegments, e.nApplyType, e.nSpectrumScalingType, e.nComplexPart, e.nLimitType, e.nInterpolate,
                    e.nMQTypeResponse, e.nMQTypeExcitation, e.nSigID, e.nSubMatrixID, e.reserved0, e.reserved1, e.reserved2,
                    e.dsaLimitDuration, e.channelID, e.anyBusAlarmStatus, e.bdBValue },
                new object[] { a.numSegments, a.nApplyType, a.nSpectrumScalingType, a.nComplexPart, a.nLimitType, a.nInterpolate,
                    a.nMQTypeResponse, a.nMQTypeExcitation, a.nSigID, a.nSubMatrixID, a.reserved0, a.reserved1, a.reserved2,
                    a.dsaLimitDuration, a.channelID, a.anyBusAlarmStatus, a.bdBValue });
            Assert.Equal(Points(expected), Points(actual));
        }

        /// <summary>
        /// Sorting by BeginX makes the result independent of slot order. Each segment becomes
        /// [BeginX, BeginY, EndX, EndY].
        /// </summary>
        static float[][] Points(LimitUnit unit) => unit.SegmentLists.OrderBy(s => s.BeginX)
            .Select(s => new[] { s.BeginX, s.BeginY, s.EndX, s.EndY }).ToArray();

        /// <summary>
        /// The writer is disposed before the stream is read, which flushes buffered text. ToArray
        /// still works on the closed MemoryStream. The UTF-8 byte order mark is trimmed, and
        /// splitting drops empty lines, so the list holds only real CSV lines.
        /// </summary>
        static List<string> CsvLines(Action<StreamWriter> save)
        {
            var stream = new MemoryStream();
            using (var writer = new StreamWriter(stream, Encoding.UTF8))
            {
                save(writer);
            }
            return Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF')
                .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The element is appended to a new document, so later child creation and SelectSingleNode
        /// calls have an owner document and a root.
        /// </summary>
        static XmlNode NewNode(string name)
        {
            var doc = new XmlDocument();
            return doc.AppendChild(doc.CreateElement(name));
        }

        [Fact]
        public void LimitLineXmlRoundTripKeepsEveryField()
        {
            LimitUnit unit = MakeUnit("Upper1", "g-1");
            XmlNode node = NewNode("Limit");
            unit.SaveToXML(node, false);

            var back = new LimitUnit(100);
            back.LoadFromXML(node);

            // numSegments follows the segments added, so two calls to AddSegment give 2 without
            // the header being set by hand.
            Assert.Equal(2, unit.Header.numSegments);
            AssertSameUnit(unit, back);
            LimitSegment first = back.SegmentLists.Single(s => s.BeginX == 10);
            // The extra segment fields come back as well as the end points.
            Assert.Equal(new object[] { 1, 31.5f, 6f }, new object[] { first.nSegType, first.fOctMidFreq, first.reserved6 });
            // Segments that meet end to start are linked again.
            Assert.Equal(20, first.Right.BeginX);
            Assert.Same(first, first.Right.Left);
            // This flag is read from the restored unit and checked against the values MakeUnit
            // set.
            Assert.True(back.IsAbortLimit);
        }

        [Fact]
        public void LimitLineCsvRoundTripRebuildsSegmentsFromPoints()
        {
            LimitUnit unit = MakeUnit("Upper1", "g-1");
            LimitUnit other = MakeUnit("Lower1", "g-2");
            List<string> lines = CsvLines(w =>
            {
                // Both units are written one after the other into the same text, so the lines hold
                // two Limit blocks.
                unit.SaveToCSV(w, CultureInfo.InvariantCulture.NumberFormat, ",");
                other.SaveToCSV(w, CultureInfo.InvariantCulture.NumberFormat, ",");
            });

            // The three strings are the field separator, the decimal separator and the group
            // separator, as the TryParseLine checks further down show. Each call reads the next
            // block, so back is Upper1 and next is Lower1.
            LimitUnit back = LimitUnit.LoadFromCSV(lines, ",", ".", " ");
            LimitUnit next = LimitUnit.LoadFromCSV(lines, ",", ".", " ");

            AssertSameUnit(unit, back);
            Assert.Equal("Lower1", next.LimitName);
            // After two reads the list is empty, and a third read of the empty list returns null
            // instead of throwing.
            Assert.Empty(lines);
            Assert.Null(LimitUnit.LoadFromCSV(lines, ",", ".", " "));

            // Segments added out of X order, with a step at X = 40, come back in X order.
            var steps = new LimitUnit("Steps", 10) { guid = "g-3" };
            steps.AddSegment(new LimitSegment(40, 5, 0, 80, 5, 0));
            steps.AddSegment(new LimitSegment(10, 1, 0, 40, 2, 0));
            LimitUnit stepsBack = LimitUnit.LoadFromCSV(CsvLines(w => steps.SaveToCSV(w, CultureInfo.InvariantCulture.NumberFormat, ",")), ",", ".", " ");
            // CSV stores points, not segments, and consecutive points are joined. Traced: the
            // points (10,1), (40,2), (40,5) and (80,5) give the segments 10→40, a vertical step at
            // 40 from 2 to 5, and 40→80.
            Assert.Equal(new[] { new[] { 10f, 1, 40, 2 }, new[] { 40f, 2, 40, 5 }, new[] { 40f, 5, 80, 5 } }, Points(stepsBack));
        }

        [Fact]
        public void LimitCsvRejectsBlocksWithoutHeaderOrGuidAndSkipsBadDataLines()
        {
            // Wraps body lines in the Begin and End markers of a limit block. The head array is a
            // minimal header block with no segments.
            List<string> Block(params string[] body) => new[] { "Limit Begin" }.Concat(body).Concat(new[] { "Limit End" }).ToList();
            string[] head = { "Limit Header Begin", "SegmentCount,0", "Limit Header End" };

            // A block with no header block is refused with null.
            Assert.Null(LimitUnit.LoadFromCSV(Block("LimitName,L", "Guid,g"), ",", ".", " "));
            // A block with a header but no Guid line is also refused with null.
            Assert.Null(LimitUnit.LoadFromCSV(Block(head.Concat(new[] { "LimitName,L" }).ToArray()), ",", ".", " "));
            // A number field that cannot be parsed throws FormatException; it is not turned into
            // null.
            Assert.Throws<FormatException>(() => LimitUnit.LoadFromCSV(Block(head.Concat(new[] { "Guid,g", "LimitColor,red" }).ToArray()), ",", ".", " "));

            LimitUnit unit = LimitUnit.LoadFromCSV(Block(head.Concat(new[] { "Guid,g", "Limit Data Begin",
                "10,1", "ten,2", "20,3", "Limit Data End" }).ToArray()), ",", ".", " ");
            // The line "ten,2" is skipped, so only (10,1) and (20,3) remain, and they give one
            // segment.
            Assert.Equal(new[] { new float[] { 10, 1, 20, 3 } }, Points(unit));

            // A single point gives one flat segment at its Y value.
            unit = LimitUnit.LoadFromCSV(Block(head.Concat(new[] { "Guid,g", "Limit Data Begin", "10,4", "Limit Data End" }).ToArray()), ",", ".", " ");
            // The flat segment sits at X = 0 on both ends, not at the point's X of 10.
            Assert.Equal(new[] { new float[] { 0, 4, 0, 4 } }, Points(unit));

            // The quotes are stripped, the space group separator is removed and the comma is read
            // as the decimal point, so "1 000,5" becomes 1000.5 and ";" splits off -2.
            Assert.True(LimitUnit.TryParseLine("\"1 000,5;-2\"", ";", ",", " ", out double[] vals));
            Assert.Equal(new[] { 1000.5, -2 }, vals);
            // A field that is not a number fails the whole line, and an empty line fails as well.
            Assert.False(LimitUnit.TryParseLine("7;x", ";", ".", " ", out _));
            Assert.False(LimitUnit.TryParseLine("", ";", ".", " ", out _));
        }

        [Fact]
        public void LimitMapCsvRoundTripLinksBothLimits()
        {
            LimitUnit upper = MakeUnit("U", "GU-1");
            LimitUnit lower = MakeUnit("L", "gl-2");
            // Style 0 is set on purpose here; the XML test shows that a map left on its default
            // style loads back as style 1.
            var map = new LimitMap("Ch1", "sig-1") { UpperBoundary = upper, LowerBoundary = lower, MapStyle = 0 };
            List<string> lines = CsvLines(w => map.SaveToCSV(w, CultureInfo.InvariantCulture.NumberFormat, ","));
            // The list's guids differ in case from the saved ones: the match ignores case.
            upper.guid = "gu-1";
            lower.guid = "GL-2";

            // The boundaries are looked up in the given list by guid, so their order in the list
            // does not matter.
            LimitMap back = LimitMap.LoadFromCSV(lines, ",", new List<LimitUnit> { lower, upper });
            // Clone keeps the style and the signal name and guid; the next assert checks them.
            var copy = (LimitMap)map.Clone();

            Assert.Equal(new object[] { 0, "Ch1", "sig-1" }, new object[] { back.MapStyle, back.SignalName, back.SignalGUID });
            Assert.Equal(new object[] { 0, "Ch1", "sig-1" }, new object[] { copy.MapStyle, copy.SignalName, copy.SignalGUID });
            Assert.Same(upper, back.UpperBoundary);
            Assert.Same(lower, back.LowerBoundary);
            // The ids read back are the matched units' own guids ("gu-1", "GL-2"), not the
            // spellings that were saved.
            Assert.Equal(new[] { "U", "gu-1", "L", "GL-2" }, new[] { back.UpLimit, back.UpID, back.LowLimit, back.LowID });
            // The map block is used up from the list, just as a limit block is.
            Assert.Empty(lines);
        }

        [Fact]
        public void LimitMapCsvKeepsUnmatchedNamesAndNeedsAnIdLine()
        {
            // Only names and ids are set, with no boundary units, so the loader has nothing to
            // match against.
            var map = new LimitMap("Ch1") { UpLimit = "U", UpID = "gu", LowLimit = "L", LowID = "gl" };
            List<string> lines = CsvLines(w => map.SaveToCSV(w, CultureInfo.InvariantCulture.NumberFormat, ","));

            LimitMap back = LimitMap.LoadFromCSV(lines, ",", new List<LimitUnit>());

            // With no matching unit the boundaries stay null, but the names and ids from the file
            // are kept.
            Assert.Null(back.UpperBoundary);
            Assert.Null(back.LowerBoundary);
            Assert.Equal(new[] { "U", "gu", "L", "gl" }, new[] { back.UpLimit, back.UpID, back.LowLimit, back.LowID });
            // A block that has markers and a signal but no id lines gives null, and so do lines
            // without a Begin marker.
            Assert.Null(LimitMap.LoadFromCSV(new List<string> { "Limit Map Begin", "HostingSignal,Ch1", "Limit Map End" }, ",", new List<LimitUnit>()));
            Assert.Null(LimitMap.LoadFromCSV(new List<string> { "HostingSignal,Ch1" }, ",", new List<LimitUnit>()));
        }

        [Fact]
        public void LimitMapXmlRoundTripStoresEachCurveOnce()
        {
            LimitUnit upper = MakeUnit("U", "gu");
            // Both boundaries point to the same unit, so only one curve should be written.
            var map = new LimitMap("Ch1", "sig-1") { UpperBoundary = upper, LowerBoundary = upper };
            XmlNode root = NewNode("Root");
            XmlNode maps = Utils.AddAndReturnChild(root, "AllSignalLimitMaps");
            XmlNode curves = Utils.AddAndReturnChild(root, "LimitCollection");
            // Map entries go under maps, and curve data goes under curves in the same document.
            map.SaveToXML(maps, "CSA", curves);

            var back = new LimitMap();
            // Only the map node is passed in. The next asserts show that both boundaries still
            // come back equal in every field to the saved unit.
            back.LoadFromXML(maps.FirstChild);

            // One child under curves shows that a unit used as both boundaries is stored once.
            Assert.Equal(1, curves.ChildNodes.Count);
            Assert.Equal(new object[] { 1, "Ch1", "sig-1" }, new object[] { back.MapStyle, back.SignalName, back.SignalGUID });
            AssertSameUnit(upper, back.UpperBoundary);
            AssertSameUnit(upper, back.LowerBoundary);
            Assert.Equal(new[] { "U", "gu", "U", "gu" }, new[] { back.UpLimit, back.UpID, back.LowLimit, back.LowID });
        }

        [Fact]
        public void LimitMapXmlStyleZeroWritesOwnerPrefixedNamesOnly()
        {
            XmlNode root = NewNode("Root");
            XmlNode maps = Utils.AddAndReturnChild(root, "Maps");
            XmlNode curves = Utils.AddAndReturnChild(root, "Curves");
            // With style 0 the upper boundary is written as a name prefixed with the owner and
            // "$". The second map has an empty owner and only a lower name.
            new LimitMap("Ch1") { MapStyle = 0, UpperBoundary = MakeUnit("U", "gu") }.SaveToXML(maps, "CSA", curves);
            new LimitMap("Ch2") { MapStyle = 0, LowLimit = "L" }.SaveToXML(maps, "", curves);

            // Style 0 writes no curve data at all, even when a boundary unit is set.
            Assert.Equal(0, curves.ChildNodes.Count);
            Assert.Equal("CSA$U", maps.ChildNodes[0].SelectSingleNode("UpperLimit").InnerText);
            Assert.Equal("L", maps.ChildNodes[1].SelectSingleNode("LowerLimit").InnerText);

            // No MapStyle attribute reads as style 0; a reference with no stored curve keeps its name.
            XmlNode map = maps.ChildNodes[0];
            // The MapStyle attribute is removed before loading to test how a missing value is
            // read.
            map.Attributes.RemoveNamedItem("MapStyle");
            var back = new LimitMap();
            back.LoadFromXML(map);
            Assert.Equal(0, back.MapStyle);
            // The prefixed name is kept as it is, and the boundary stays null because no curve was
            // stored. An absent lower name stays null.
            Assert.Equal("CSA$U", back.UpLimit);
            Assert.Null(back.UpperBoundary);
            Assert.Null(back.LowLimit);
        }

        [Fact]
        public void LimitHeadersMapToTheirFixedStructures()
        {
            // bUseFlag and nMaxLimitSeg are not set here, yet the checks below expect 1 and 100,
            // so those values come from the header types themselves.
            var header = new LimitsHeader { nSegTotalNum = 4, nLimitTotalNum = 2, reserved1 = 7, nTimeStatusLimitNum = 3, nEnableLimitDIO = 1, reserved4 = 9 };
            XmlNode node = NewNode("Limits");
            header.SaveToXML(node);
            var fromXml = new LimitsHeader();
            fromXml.LoadFromXML(node.SelectSingleNode("LimitsHeader"));
            // The same header is restored twice, once from XML and once from its structure; the
            // loop checks that both paths give the same values.
            LimitsHeader fromStruct = LimitsHeader.FromStructure(header.ToStructure());
            foreach (LimitsHeader h in new[] { fromXml, fromStruct })
            {
                Assert.Equal(new[] { 1, 4, 100, 2, 7, 3, 1, 9 },
                    new[] { h.bUseFlag, h.nSegTotalNum, h.nMaxLimitSeg, h.nLimitTotalNum, h.reserved1, h.nTimeStatusLimitNum, h.nEnableLimitDIO, h.reserved4 });
            }
            // nLimitActionType exists only in the structure, and it is 7 here for LIMIT_HEAD and 1
            // for LIMIT_INFO_HEAD further down.
            Assert.Equal(7, header.ToStructure().nLimitActionType);

            LimHead head = MakeUnit("U", "g").Header;
            // numSegments is set by hand because MakeUnit's segments are not part of the copied
            // header values being tested.
            head.numSegments = 2;
            LIMIT_INFO_HEAD info = head.ToStructure();
            LimHead back = LimHead.FromStructure(info);
            Assert.Equal(1, info.nLimitActionType);
            Assert.Equal(new object[] { 2, LimitApplyType.AutoPowerSpectrum, ComplexPart.Mag, 3, InterpolateType.LogLog, 1, 0.5f, 0 },
                new object[] { back.numSegments, back.nApplyType, back.nComplexPart, back.nLimitType, back.nInterpolate, back.reserved0, back.reserved2, back.bPaired });

            // The segment is built with BeginX 20 and EndX 10. After going to the structure and
            // back, the lower X is the begin and keeps its own Y values (10 → 3 and 4), and the
            // higher X gets 1 and 2.
            LimitSegment seg = LimitSegment.FromStructure(new LimitSegment(20, 1, 2, 10, 3, 4) { nSegType = 1, fOctMidFreq = 63, fOctBandIndex = 5 }.ToStructure());
            Assert.Equal(new object[] { 1, 10f, 3f, 4f, 20f, 1f, 2f, 63f, 5f },
                new object[] { seg.nSegType, seg.fBeginX, seg.fBeginY, seg.fBeginY1, seg.fEndX, seg.fEndY, seg.fEndY1, seg.fOctMidFreq, seg.fOctBandIndex });

            // Runs of 4-byte slots: 8 in LIMIT_HEAD, 16 in the info header and in a segment.
            Assert.Equal(32, Marshal.SizeOf(typeof(LIMIT_HEAD)));
            Assert.Equal(64, Marshal.SizeOf(typeof(LIMIT_INFO_HEAD)));
            Assert.Equal(64, Marshal.SizeOf(typeof(LIMIT_SEG)));
            // Offsets in 4-byte slots: 16 is the fifth slot, 28 is the eighth, and fReserved0 at
            // 36 is the tenth slot of a segment.
            Assert.Equal(16, (int)Marshal.OffsetOf(typeof(LIMIT_INFO_HEAD), "nComplexPart"));
            Assert.Equal(28, (int)Marshal.OffsetOf(typeof(LIMIT_INFO_HEAD), "bdBValue"));
            Assert.Equal(36, (int)Marshal.OffsetOf(typeof(LIMIT_SEG), "fReserved0"));
        }

        /// <summary>
        /// Builds a one-segment curve from X 1 to X 2 with the same Y and Y1 at both ends, and sets
        /// the header fields that the save conversion reads.
        /// </summary>
        static LimitUnit Curve(LimitApplyType type, _SpectrumScalingType scaling, int dB, ComplexPart part, float y, float y1)
        {
            var unit = new LimitUnit("C", 4);
            unit.Header.nApplyType = type;
            unit.Header.nSpectrumScalingType = scaling;
            unit.Header.bdBValue = dB;
            unit.Header.nComplexPart = part;
            unit.AddSegment(new LimitSegment(1, y, y1, 2, y, y1));
            return unit;
        }

        /// <summary>
        /// BeginSave converts the unit in place into its saved form and hands back the previous dB
        /// flag, scaling and complex part. The snapshot is taken between the two calls.
        /// EndSaveCSharpe uses those returned values to convert back, and then the second snapshot
        /// is taken. Each snapshot holds BeginY, fBeginY1, bdBValue, the scaling and the complex
        /// part, as floats.
        /// </summary>
        static float[] SaveForm(LimitUnit unit, out float[] after)
        {
            unit.BeginSave(out int dB, out _SpectrumScalingType scaling, out ComplexPart part);
            LimitSegment seg = unit.SegmentLists[0];
            var saved = new[] { seg.BeginY, seg.fBeginY1, unit.Header.bdBValue, (float)unit.Header.nSpectrumScalingType, (float)unit.Header.nComplexPart };
            unit.EndSaveCSharpe(dB, scaling, part);
            after = new[] { seg.BeginY, seg.fBeginY1, unit.Header.bdBValue, (float)unit.Header.nSpectrumScalingType, (float)unit.Header.nComplexPart };
            return saved;
        }

        [Fact]
        public void SavedFormIsLinearDefaultScalingAndMagPhase()
        {
            // The enum values are cast to float so they can sit in the same float arrays as the Y
            // values.
            const float eurms2 = (float)_SpectrumScalingType.EURMS2, eurms = (float)_SpectrumScalingType.EURms;
            // Power spectrum in EU rms, dB: 20 dB is 10 rms (factor 20), saved as 100 EU^2.
            float[] saved = SaveForm(Curve(LimitApplyType.AutoPowerSpectrum, _SpectrumScalingType.EURms, 1, ComplexPart.Real, 20, 0), out float[] after);
            Assert.Equal(new[] { 100f, 0, 0, eurms2, 0 }, saved, new FloatTolerance(1e-3f));
            // The after array shows that EndSaveCSharpe restores the dB value, the dB flag and the
            // rms scaling.
            Assert.Equal(new[] { 20f, 0, 1, eurms, 0 }, after, new FloatTolerance(1e-3f));

            // Peak 2 is 1.414 rms, 2 EU^2.
            saved = SaveForm(Curve(LimitApplyType.AutoPowerSpectrum, _SpectrumScalingType.EUPeak, 0, ComplexPart.Real, 2, 0), out after);
            // The third argument is a precision in decimal places, not a tolerance.
            Assert.Equal(2f, saved[0], 4);
            Assert.Equal(2f, after[0], 4);

            // A cross power spectrum in EU^2 is power too: 20 dB is 100 (factor 10).
            saved = SaveForm(Curve(LimitApplyType.CrossPowerSpectrum, _SpectrumScalingType.EURMS2, 1, ComplexPart.Real, 20, 0), out after);
            Assert.Equal(100f, saved[0], 3);

            // Octave spectra use a 94 dB offset: 104 dB is 10^(10/10).
            saved = SaveForm(Curve(LimitApplyType.OctaveSpectrum, _SpectrumScalingType.EURMS2, 1, ComplexPart.Real, 104, 0), out after);
            Assert.Equal(10f, saved[0], 3);
            // The 94 dB offset is undone on restore, so the value is back at 104.
            Assert.Equal(104f, after[0], 3);

            // Frequency response: real 3, imag 4 is magnitude 5 at 53.13 degrees.
            float deg = (float)(Math.Atan2(4, 3) * 180 / Math.PI);
            saved = SaveForm(Curve(LimitApplyType.FrequencyResponse, _SpectrumScalingType.Unknown, 0, ComplexPart.Real, 3, 4), out after);
            // The saved form holds magnitude and phase, and its complex part field reads 1;
            // restoring puts it back to 0 with real 3 and imaginary 4.
            Assert.Equal(new[] { 5f, deg, 0, 0, 1 }, saved, new FloatTolerance(1e-4f));
            Assert.Equal(new[] { 3f, 4, 0, 0, 0 }, after, new FloatTolerance(1e-4f));
            // A linear spectrum is saved as rms magnitude and phase: peak 5 is 3.536 rms.
            saved = SaveForm(Curve(LimitApplyType.LinearSpectrum, _SpectrumScalingType.EUPeak, 0, ComplexPart.Real, 3, 4), out after);
            Assert.Equal(new[] { (float)(5 / Math.Sqrt(2)), deg, 0, eurms, 1 }, saved, new FloatTolerance(1e-4f));
            Assert.Equal(new[] { 3f, 4, 0, (float)_SpectrumScalingType.EUPeak, 0 }, after, new FloatTolerance(1e-4f));
            // Its dB form squares first: 20 dB with factor 10 is 10.
            saved = SaveForm(Curve(LimitApplyType.FrequencyResponse, _SpectrumScalingType.Unknown, 1, ComplexPart.Mag, 20, 30), out after);
            // The phase value 30 passes through unchanged both ways; only the dB magnitude is
            // converted.
            Assert.Equal(new[] { 10f, 30 }, saved.Take(2), new FloatTolerance(1e-4f));
            Assert.Equal(new[] { 20f, 30 }, after.Take(2), new FloatTolerance(1e-4f));
        }

        [Fact]
        public void SegmentSlotsRefuseDuplicatesAndReuseFreedIndexesLast()
        {
            var unit = new LimitUnit("S", 3);
            var a = new LimitSegment(0, 1, 0, 1, 1, 0);
            var b = new LimitSegment(1, 1, 0, 2, 1, 0);

            Assert.Equal(0, unit.AddSegment(a));
            // Adding the same instance again returns -2 and takes no slot.
            Assert.Equal(-2, unit.AddSegment(a));
            Assert.Equal(1, unit.AddSegment(b));
            // RemoveSegment returns the index it frees, and -1 when the segment is not present.
            Assert.Equal(0, unit.RemoveSegment(a));
            Assert.Equal(-1, unit.RemoveSegment(a));
            // The freed index 0 is not reused at once: a gets 2, and only then does the next new
            // segment get 0.
            Assert.Equal(2, unit.AddSegment(a));
            Assert.Equal(0, unit.AddSegment(new LimitSegment(5, 0, 0, 6, 0, 0)));
            // This add returns -1; at this point all 3 indexes (0, 1, 2) are in use.
            Assert.Equal(-1, unit.AddSegment(new LimitSegment()));

            var clone = (LimitUnit)unit.Clone();
            Assert.True(clone.Match(unit));
            Assert.Equal(Points(unit), Points(clone));
            // The clone keeps the link between a (0→1) and b (1→2), which meet at X = 1.
            Assert.NotNull(clone.SegmentLists.Single(s => s.BeginX == 0).Right);
        }

        /// <summary>
        /// Float comparer for Assert.Equal. The tolerance is absolute for values below 1 and
        /// relative above 1: with tol 1e-3 and x = 100, the allowed difference is 0.1.
        /// </summary>
        class FloatTolerance : IEqualityComparer<float>
        {
            readonly float tol;
            public FloatTolerance(float tol) { this.tol = tol; }
            public bool Equals(float x, float y) => Math.Abs(x - y) <= tol * Math.Max(1, Math.Abs(x));
            /// <summary>
            /// A constant hash makes any hash-based comparison fall through to Equals. Tolerance
            /// equality is not transitive, so no real hash could stay consistent with it.
            /// </summary>
            public int GetHashCode(float obj) => 0;
        }
    }
}
