/*
 * Checks the on-disk and on-wire layouts of recorded data by writing values, reading them back and
 * comparing bytes. It covers test-history log files read through the shared
 * TestLogSettingsControllor, packed wireless-sensor records moved at a running offset, a
 * serializable plant tree searched by GUID, marker and voice annotation blocks, XML save and
 * record selections, and cache setting equality. Byte layouts are also compared, through the
 * Stream helper, with what each record's Write puts on a BinaryWriter. Each instance makes its own
 * temporary directory in the constructor and removes it in Dispose, so log files from one test
 * never reach another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using Common;
using Xunit;

namespace Common.Tests
{
    public class RecordFormatTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the name gives each instance its own directory, and xUnit creates a new
        /// instance for each test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "CommonTests_" + Guid.NewGuid().ToString("N"));

        public RecordFormatTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the log files the tests wrote.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A BinaryFormatter round trip gives a deep copy, so any type passed here must be
        /// serializable; tests use it to check objects after serialization.
        /// </summary>
        static T Copy<T>(T obj)
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, obj);
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }

        /// <summary>
        /// Flush comes before ToArray so no bytes still held by the writer go missing.
        /// </summary>
        static byte[] Stream(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            write(writer);
            writer.Flush();
            return stream.ToArray();
        }

        /// <summary>
        /// Each call makes a new XmlDocument whose only child is the returned root element.
        /// </summary>
        static XmlNode NewNode(string name)
        {
            var doc = new XmlDocument();
            return doc.AppendChild(doc.CreateElement(name));
        }

        #region test history logs

        /// <summary>
        /// The mask is written after the version in each test log header; a file with another mask
        /// reads as empty.
        /// </summary>
        const int LogMask = 0x1010ffff;

        /// <summary>
        /// With the default eventSize the item is initialized from the time and given the event
        /// text. Any other size initializes with that size and stores the time directly as text in
        /// the "M-d-yyyy, H:m:s" form. Every item carries the same source, type and message fields,
        /// so read-back can compare them.
        /// </summary>
        static TestLogInfo LogItem(DateTime time, string text, int eventSize = 512)
        {
            var item = new TestLogInfo();
            if (eventSize == 512)
            {
                item.Init(time);
                item.logEvent = text;
            }
            else
            {
                item.Init(eventSize);
                item.logTime = time.ToString("M-d-yyyy, H:m:s");
            }
            item.Source = eTestLogSource.GPS;
            item.LogType = eTestLogType.Error;
            item.msg1 = 1.5f;
            item.msg2 = -2f;
            item.logMessage = text + " message";
            item.msg3 = "m3";
            item.msg4 = "m4";
            return item;
        }

        /// <summary>
        /// A log file holds the version and the mask as two 4-byte ints, then each record saved at
        /// that version's record size: 8 + n × 1328 bytes for version 2 and 8 + n × 1072 for
        /// version 1.
        /// </summary>
        string WriteLog(string name, int version, int mask, IEnumerable<TestLogInfo> items)
        {
            string path = Path.Combine(dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(version);
                writer.Write(mask);
                foreach (TestLogInfo item in items)
                {
                    item.Save(writer, TestLogInfo.GetSize(version));
                }
            }
            return path;
        }

        /// <summary>
        /// Builds the logTime text expected for a stored time. Unless the setting is UTC, the
        /// stored time is taken as UTC and shifted by the local offset. It is then shown as
        /// unpadded month and day followed by "yyyy, HH:mm:ss", so 9:05:07 appears as 09:05:07.
        /// </summary>
        static string Shown(DateTime time)
        {
            if (!TimeFormatSetting.Current.IsUTC)
            {
                time = time.Add(TimeZoneInfo.Local.GetUtcOffset(DateTime.SpecifyKind(time, DateTimeKind.Utc)));
            }
            return string.Format("{0}-{1}-", time.Month, time.Day) + string.Format("{0:yyyy, HH:mm:ss}", time);
        }

        [Fact]
        public void TestLogRecordsReadBackFromTheFile()
        {
            var t0 = new DateTime(2024, 5, 1, 9, 5, 7);
            string path = WriteLog("TestHistory_2024-05-01.Log", 2, LogMask,
                new[] { LogItem(t0, "start"), LogItem(t0.AddMinutes(1), "save"), LogItem(t0.AddMinutes(2), "stop") });
            // Controller is one shared instance, so the CodePath set by one test stays for the
            // next.
            TestLogSettingsControllor log = TestLogSettingsControllor.Controller;

            // Given only a path, the reader returns all records in file order.
            List<TestLogInfo> items = log.ReadlistTestLog(path);

            // Three version 2 records after the 8-byte header: 8 + 3 × 1328 = 3992 bytes.
            Assert.Equal(8 + 3 * 1328, new FileInfo(path).Length);
            Assert.Equal(3, log.GetItemCount(path));
            Assert.Equal(new[] { "start", "save", "stop" }, items.Select(i => i.logEvent));
            Assert.Equal(new[] { Shown(t0), Shown(t0.AddMinutes(1)), Shown(t0.AddMinutes(2)) }, items.Select(i => i.logTime));
            TestLogInfo first = items[0];
            Assert.Equal(new object[] { eTestLogSource.GPS, eTestLogType.Error, 1.5f, -2f, "start message", "m3", "m4" },
                new object[] { first.Source, first.LogType, first.msg1, first.msg2, first.logMessage, first.msg3, first.msg4 });
            // Start 0, count 2, descending: the page begins at the newest record.
            Assert.Equal(new[] { "stop", "save" }, log.ReadlistTestLog(path, 0, 2, false).Select(i => i.logEvent));
            Assert.Equal(new[] { "stop", "save", "start" }, log.ReadlistTestLog(path, isASC: false).Select(i => i.logEvent));
            // Ascending from index 1, one record: the middle one.
            Assert.Equal(new[] { "save" }, log.ReadlistTestLog(path, 1, 1).Select(i => i.logEvent));
        }

        [Fact]
        public void TestLogHourIndexPagesFiveHundredRecords()
        {
            var t = new DateTime(2024, 5, 1, 1, 10, 0);
            // Two records fall in hour 1 and 501 in hour 3; the last one is marked so the page
            // split can be seen.
            IEnumerable<TestLogInfo> items = new[] { LogItem(t, "a"), LogItem(t.AddMinutes(20), "b") }
                .Concat(Enumerable.Range(0, 501).Select(i => LogItem(t.AddHours(2), i == 500 ? "last" : "x")));
            string path = WriteLog("Hours.Log", 2, LogMask, items);
            TestLogSettingsControllor log = TestLogSettingsControllor.Controller;

            // Setting CodePath builds Hour_Offset_Count from that file.
            log.CodePath = path;

            // There is one row for each hour that has records, holding the hour, the index of its
            // first record and its count; hour 3 starts after the first two records.
            Assert.Equal(new[,] { { 1, 0, 2 }, { 3, 2, 501 } }, log.Hour_Offset_Count);
            // The arguments are a row of Hour_Offset_Count and a 1-based page; row 0 holds only
            // two records, so its second page is empty.
            Assert.Equal(new[] { "a", "b" }, log.ReadlistTestLog(0, 1).Select(i => i.logEvent));
            Assert.Empty(log.ReadlistTestLog(0, 2));
            // A page holds 500 records, so the 501 records of hour 3 take two pages and the second
            // page has only "last".
            Assert.Equal(500, log.ReadlistTestLog(1, 1).Count);
            Assert.Equal(new[] { "last" }, log.ReadlistTestLog(1, 2).Select(i => i.logEvent));

            // DeleteLog removes the file at CodePath and still returns true when the file is
            // already gone.
            Assert.True(log.DeleteLog());
            Assert.False(File.Exists(path));
            Assert.True(log.DeleteLog());
        }

        [Fact]
        public void TestLogFilesWithABadHeaderReadAsEmpty()
        {
            var t = new DateTime(2024, 5, 1, 4, 0, 0);
            TestLogSettingsControllor log = TestLogSettingsControllor.Controller;
            string good = WriteLog("Good.Log", 2, LogMask, new[] { LogItem(t, "ok") });
            string newer = WriteLog("Newer.Log", 3, LogMask, new[] { LogItem(t, "v3") });
            string badMask = WriteLog("Mask.Log", 2, 0x1234, new[] { LogItem(t, "mask") });
            string missing = Path.Combine(dir, "Missing.Log");

            log.CodePath = good;
            log.CodePath = newer;

            Assert.Equal(new[,] { { 4, 0, 1 } }, log.Hour_Offset_Count);
            // A version 3 header, a wrong mask and a missing file each give an empty list, and a
            // missing file counts 0 records.
            Assert.Empty(log.ReadlistTestLog(newer));
            Assert.Empty(log.ReadlistTestLog(badMask));
            Assert.Empty(log.ReadlistTestLog(missing));
            Assert.Equal(0, log.GetItemCount(missing));

            // Version 1 records keep a 256-byte event text: 1072 bytes each.
            string v1 = WriteLog("V1.Log", 1, LogMask, new[] { LogItem(t, "a", 256), LogItem(t.AddHours(1), "b", 256) });
            // 8 + 2 × 1072 = 2152 bytes.
            Assert.Equal(8 + 2 * 1072, new FileInfo(v1).Length);
            Assert.Equal(2, log.GetItemCount(v1));
            List<TestLogInfo> items = log.ReadlistTestLog(v1);
            // Version 1 records still carry the message and msg fields after their shorter event
            // text.
            Assert.Equal(new[] { "a message", "b message" }, items.Select(i => i.logMessage));
            // The time written as "M-d-yyyy, H:m:s" text reads back in the form Shown builds.
            Assert.Equal(new[] { Shown(t), Shown(t.AddHours(1)) }, items.Select(i => i.logTime));
            Assert.Equal("m4", items[1].msg4);
        }

        #endregion

        #region wireless-sensor records

        /// <summary>
        /// A WSSystemTime exports as 7 bytes: a 2-byte little-endian year, then one byte each for
        /// month, day, hour, minute and second.
        /// </summary>
        static WSSystemTime Time(ushort year, byte month, byte day, byte hour, byte minute, byte second) =>
            new WSSystemTime { wYear = year, wMonth = month, wDay = day, wHour = hour, wMinute = minute, wSecond = second };

        [Fact]
        public void SystemConfigBufferRoundTripAtItsStatedOffsets()
        {
            var cfg = new WSSystemConfig();
            cfg.Init();
            cfg.hardwareConfig.nDeviceType = 7;
            cfg.hardwareConfig.nSN = 123456;
            cfg.hardwareConfig.nMajor = 2;
            cfg.hardwareConfig.nMinor = 1;
            cfg.hardwareConfig.nProdVer = 3;
            cfg.hardwareConfig.nValidFlag2 = 0xA5;
            cfg.softwareVersion.nVersionMajor = 4;
            cfg.softwareVersion.nIntReseve3 = -1;
            cfg.netConfig.nNetID = 0x1234;
            cfg.netConfig.arrJoinKey = new uint[] { 1, 2, 3, 4 };
            cfg.netConfig.nIntReseve2 = 5;
            cfg.powerInfo.powerType = 2;
            cfg.powerInfo.nRemainCapacity = 900;
            cfg.powerInfo.nTemperature = -40;
            cfg.sysTime = Time(2024, 5, 1, 13, 5, 9);

            // ExportToBuffer writes at the offset and advances it by the number of bytes written.
            var buffer = new byte[WSSystemConfig.Size];
            int offset = 0;
            cfg.ExportToBuffer(ref offset, buffer);

            // 96 + 36 + 32 + 35 + 7 bytes, one part after another.
            Assert.Equal(206, offset);
            // Write on a BinaryWriter gives the same bytes as ExportToBuffer.
            Assert.Equal(buffer, Stream(w => cfg.Write(ref w)));
            // The hardware part is the first 96 bytes, with the serial number at 8 and nValidFlag2
            // in its last 4 bytes, at 92.
            Assert.Equal(123456u, BitConverter.ToUInt32(buffer, 8));
            Assert.Equal(0xA5u, BitConverter.ToUInt32(buffer, 92));
            // The software part starts at 96 with nVersionMajor as a 2-byte value.
            Assert.Equal(4, BitConverter.ToUInt16(buffer, 96));
            Assert.Equal(3, BitConverter.ToUInt16(buffer, 96 + 14));
            // The net part starts at 96 + 36 = 132, and its first join key is at 136. The power
            // part starts at 132 + 32 = 164 and holds the temperature at 164 + 21 = 185.
            Assert.Equal(0x1234, BitConverter.ToUInt16(buffer, 132));
            Assert.Equal(1u, BitConverter.ToUInt32(buffer, 136));
            Assert.Equal(2, buffer[164]);
            Assert.Equal(-40, BitConverter.ToInt16(buffer, 185));
            // The time part starts at 164 + 35 = 199.
            Assert.Equal(new byte[] { 0xE8, 0x07, 5, 1, 13, 5, 9 }, buffer.Skip(199));

            // The first 4 bytes are replaced with another value before importing, and the
            // re-export below must reproduce them too.
            BitConverter.GetBytes(0x12345678u).CopyTo(buffer, 0);
            var device = new Ruby_RubyDevice();
            offset = 0;
            // Imports into the device's SysConfig, from which device.SN is read below.
            device.SysConfig.ImportFromBuffer(ref offset, buffer);
            var again = new byte[206];
            offset = 0;
            device.SysConfig.ExportToBuffer(ref offset, again);

            Assert.Equal(buffer, again);
            // Version strings join three numbers with dots: nMajor, nMinor and nProdVer give
            // "2.1.3", and the software versions come out as "4.0.0" and "0.3.0" from this buffer.
            Assert.Equal(new object[] { 123456u, "2.1.3", true, "4.0.0", "0.3.0" },
                new object[] { device.SN, device.SysConfig.hardwareConfig.HardwareVersion, device.SysConfig.hardwareConfig.bWritedFlag,
                    device.SysConfig.softwareVersion.SoftwareVersion, device.SysConfig.softwareVersion.BitVersion });
            Assert.Equal(new uint[] { 1, 2, 3, 4 }, device.SysConfig.netConfig.arrJoinKey);
            Assert.Equal(cfg.powerInfo, device.SysConfig.powerInfo);
            Assert.Equal(cfg.sysTime, device.SysConfig.sysTime);
            // This device's role is IORouter; with no device the role is None.
            Assert.Equal(Ruby_DeviceRole.IORouter, new WSStatusChangeEventArgs(default(WSStatusChange), device).DeviceRoleType);
            Assert.Equal(Ruby_DeviceRole.None, new WSStatusChangeEventArgs(default(WSStatusChange), null).DeviceRoleType);
        }

        [Fact]
        public void WirelessParameterFileHeaderSetsAndChannelTableFollowOneAnother()
        {
            // nParamsetNum 2 matches the two parameter sets written after the header.
            var header = new WSHEADER { nMask = 1, nVern = 2, nParamsetNum = 2, bChannelTable = 1, nResr6 = 6 };
            var first = new WSParameterSet { nParamID = 10, nMeasureType = 1, bSpectrum = 1, nBlockSize = 1024, fDemodBandRadio = -2.5f,
                fFMin = 10, fFMax = 1000, nAverageType = 5, nAveragesNumber = 8, nWindowType = 1, nOverlapRate = 50 };
            WSParameterSet second = first;
            second.nParamID = 11;
            // The table header's nTotalChannelNum of 2 matches the two items filled in next.
            var table = new WSChannelTable(new WSChannelTableHeader { nTotalChannelNum = 2, nHardwareSampleRate = 25600, nResr5 = 5 });
            table.channelTableItems[0] = new WSChannelTableItem { nChID = 1, bEnable = 1, nSensorType = 2, nUnitType = 18, nInputMode = 1, fSensitivity = 100, fHighPassFreq = 0.5f };
            table.channelTableItems[1] = new WSChannelTableItem { nChID = 2, fSensitivity = 10.2f };

            // 21 + 2 × 27 + 25 + 2 × 13 = 126 bytes: the header, two sets, the channel header and
            // two channel items.
            var buffer = new byte[21 + 2 * 27 + 25 + 2 * 13];
            int offset = 0;
            // The shared offset makes each record continue where the previous one ended, in file
            // order.
            header.ExportToBuffer(ref offset, buffer);
            first.ExportToBuffer(ref offset, buffer);
            second.ExportToBuffer(ref offset, buffer);
            table.ExportToBuffer(ref offset, buffer);

            Assert.Equal(buffer.Length, offset);
            Assert.Equal(buffer, Stream(w => { header.Write(ref w); first.Write(ref w); second.Write(ref w); table.Write(ref w); }));
            // nParamsetNum sits at offset 5 of the header, and nBlockSize sits 7 bytes into the
            // first set, at 21 + 7 = 28.
            Assert.Equal(2, BitConverter.ToUInt16(buffer, 5));
            Assert.Equal(1024u, BitConverter.ToUInt32(buffer, 21 + 7));
            // The channel table starts at 21 + 2 × 27 = 75 with its channel count. The first item
            // starts at 75 + 25 = 100 and has fSensitivity 5 bytes into it.
            Assert.Equal(2, buffer[75]);
            Assert.Equal(100f, BitConverter.ToSingle(buffer, 75 + 25 + 5));

            offset = 0;
            var headerBack = new WSHEADER();
            headerBack.ImportFromBuffer(ref offset, buffer);
            // The set count comes from the imported header, so the import relies on nParamsetNum
            // being right.
            var sets = new WSParameterSet[headerBack.nParamsetNum];
            for (int i = 0; i < sets.Length; i++)
            {
                sets[i].ImportFromBuffer(ref offset, buffer);
            }
            // The table reads its own header from the buffer before reading the items.
            var tableBack = new WSChannelTable(new WSChannelTableHeader());
            tableBack.ImportFromBuffer(ref offset, buffer);

            Assert.Equal(header, headerBack);
            Assert.Equal(new[] { first, second }, sets);
            Assert.Equal(table.channelHeader, tableBack.channelHeader);
            Assert.Equal(table.channelTableItems, tableBack.channelTableItems);

            // The packed layouts the comments state.
            var sizes = new Dictionary<Type, uint> { { typeof(WSHEADER), WSHEADER.Size }, { typeof(WSParameterSet), WSParameterSet.Size },
                { typeof(WSPowerInfo), WSPowerInfo.Size }, { typeof(WSNetConfig), WSNetConfig.Size }, { typeof(WSSystemTime), WSSystemTime.Size },
                { typeof(WSChannelTableHeader), WSChannelTableHeader.Size }, { typeof(WSChannelTableItem), WSChannelTableItem.Size },
                { typeof(WSScheduleHeader), WSScheduleHeader.Size }, { typeof(WSScheduleMeasureSet), WSScheduleMeasureSet.Size } };
            Assert.Equal(new uint[] { 21, 27, 35, 32, 7, 25, 13, 13, 33 }, sizes.Values);
            // Marshal.SizeOf matches each Size constant, which shows these structs are laid out
            // packed, with no padding.
            Assert.All(sizes, s => Assert.Equal((int)s.Value, Marshal.SizeOf(s.Key)));
        }

        /// <summary>
        /// Builds a schedule with one of each set, so every count in the measure set is 1. The
        /// measure argument goes into bScheduleMeasure, which decides whether the measure section
        /// is written.
        /// </summary>
        static WSScheduleConfig Schedule(byte measure)
        {
            // nMECount 2 matches the two detail entries filled in next.
            var me = new WSScheduleExecuteMeSet(new WSScheduleExecuteMeSetHeader { Version = 1, nIndex = 3, bDefault = 1, nMECount = 2 });
            me.arrExecuteMeSetDetail[0] = new WSScheduleExecuteMeDetail { nMeId = 7, nMeIndex = 1, nLoopTimes = 3 };
            me.arrExecuteMeSetDetail[1] = new WSScheduleExecuteMeDetail { nMeId = 8, nMeIndex = 2, nLoopTimes = 4 };
            return new WSScheduleConfig
            {
                scheduleheader = new WSScheduleHeader { nVern = 1, bScheduleMeasure = measure, bScheduleCommunicate = 1, nResr5 = 5 },
                scheduleMeasureSet = new WSScheduleMeasureSet { Version = 1, RepetitionPeriod = 1, ScheduleStart = Time(2024, 5, 1, 8, 0, 0),
                    ScheduleEnd = Time(2024, 6, 1, 8, 0, 0), IntervalPeriod = 60, nCountExecuteMeSet = 1, nCountCharacteristicVarSet = 1,
                    nCountCusExeMePeriod = 1, nCountCusCharacteristicVarPeiod = 1, nextPeriodTime = Time(2024, 5, 1, 9, 0, 0) },
                arrExecuteMeSet = new[] { me },
                arrCharacteristicVarSet = new[] { new WSScheduleICharacteristicVarSet { Version = 1, bDefault = 1, Temprature = 25, Humidity = 40,
                    Pressure = 1, VibrationPeak = 2, VibrationRMS = 3 } },
                arrCusExeMePeriod = new[] { new WSScheduleMappingIndex { nIndexSrc = 1, nIndexDst = 2 } },
                arrCusCharacteristicVarPeriod = new[] { new WSScheduleMappingIndex { nIndexSrc = 3, nIndexDst = 4 } },
                scheduleCommunicateSet = new WSScheduleCommunicateSet { Version = 1, CommScheduleStart = Time(2024, 5, 2, 0, 0, 0),
                    IntervalPeriod = 10, IdleMaxWaitTime = 20, MaxCommIntervalTime = 30, nextPeriodTime = Time(2024, 5, 2, 0, 10, 0) },
            };
        }

        [Fact]
        public void ScheduleConfigBufferRoundTrip()
        {
            WSScheduleConfig cfg = Schedule(1);
            // Header 13, measure set 33, one execute set of 5 + 2 x 9, 7, 4, 4, communicate set 22.
            var buffer = new byte[13 + 33 + 23 + 7 + 4 + 4 + 22];
            int offset = 0;
            cfg.ExportToBuffer(ref offset, buffer);

            var back = new WSScheduleConfig();
            int read = 0;
            // The import keeps its own offset, so both directions can be checked to end at the
            // buffer length.
            back.ImportFromBuffer(ref read, buffer);

            Assert.Equal(buffer.Length, offset);
            Assert.Equal(buffer.Length, read);
            Assert.Equal(buffer, Stream(w => cfg.Write(ref w)));
            Assert.Equal(cfg.scheduleheader, back.scheduleheader);
            Assert.Equal(cfg.scheduleMeasureSet, back.scheduleMeasureSet);
            // The execute set is compared through its Equals, and its header is also compared on
            // its own.
            Assert.True(cfg.arrExecuteMeSet[0].Equals(back.arrExecuteMeSet[0]));
            Assert.Equal(cfg.arrExecuteMeSet[0].scheduleExecuteMeSetHeader, back.arrExecuteMeSet[0].scheduleExecuteMeSetHeader);
            Assert.Equal(cfg.arrCharacteristicVarSet, back.arrCharacteristicVarSet);
            Assert.Equal(cfg.arrCusExeMePeriod, back.arrCusExeMePeriod);
            Assert.Equal(cfg.arrCusCharacteristicVarPeriod, back.arrCusCharacteristicVarPeriod);
            Assert.Equal(cfg.scheduleCommunicateSet, back.scheduleCommunicateSet);
        }

        [Fact]
        public void WirelessRecordsSkipShortBuffersAndAbsentSections()
        {
            // Import needs Size bytes after the offset, or leaves the record and the offset as they are.
            var power = new WSPowerInfo { powerType = 1 };
            int offset = 1;
            // Offset 1 leaves 34 bytes of the 35 that WSPowerInfo needs.
            power.ImportFromBuffer(ref offset, new byte[35]);
            Assert.Equal(1, offset);
            Assert.Equal(1, power.powerType);

            // WSHEADER export checks the room after the offset; the others check the whole length only.
            var buffer = new byte[30];
            offset = 10;
            // The 21-byte header at offset 10 would need 31 bytes, and the buffer has 30.
            new WSHEADER { nMask = 1 }.ExportToBuffer(ref offset, buffer);
            Assert.Equal(10, offset);
            offset = 10;
            // 12 bytes pass the length check against the 7-byte size, but 10 + 7 = 17 runs past
            // the end, and the write throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new WSSystemTime().ExportToBuffer(ref offset, new byte[12]));

            // A measure flag other than 1 leaves the measure section out.
            WSScheduleConfig cfg = Schedule(0);
            // Without the measure section the schedule is the 13-byte header plus the 22-byte
            // communicate set: 35 bytes.
            buffer = new byte[13 + 22];
            offset = 0;
            cfg.ExportToBuffer(ref offset, buffer);
            var back = new WSScheduleConfig();
            int read = 0;
            back.ImportFromBuffer(ref read, buffer);
            Assert.Equal(35, offset);
            Assert.Equal(35, read);
            // The skipped section leaves the imported measure arrays null.
            Assert.Null(back.arrExecuteMeSet);
            Assert.Equal(cfg.scheduleCommunicateSet, back.scheduleCommunicateSet);
        }

        [Fact]
        public void FrameRecordsReadMeasureDetailSignalAndTriaxData()
        {
            // The buffer is exactly WSMeasureDetail.Size bytes, which is 119 as checked below.
            var buffer = new byte[WSMeasureDetail.Size];
            int offset = 0;
            // The parameter set fills the first 27 bytes, and its nBlockSize of 3 later sets how
            // many samples each signal reads.
            new WSParameterSet { nParamID = 1, nBlockSize = 3 }.ExportToBuffer(ref offset, buffer);
            // Byte 27 holds the measure quantity type and byte 28 the unit type.
            buffer[27] = 4;
            buffer[28] = 5;
            // Six 13-byte frame signal headers start at 29. Each has its index ID in the first
            // byte, the X spacing as a float at +5 and the X minimum as a float at +9.
            for (int i = 0; i < 6; i++)
            {
                buffer[29 + i * 13] = (byte)i;
                BitConverter.GetBytes(0.25f * i).CopyTo(buffer, 29 + i * 13 + 5);
                BitConverter.GetBytes(10f + i).CopyTo(buffer, 29 + i * 13 + 9);
            }
            // nIntReseve2 is the last 4 bytes: 119 - 4 = 115.
            BitConverter.GetBytes(-7).CopyTo(buffer, 115);

            var detail = new WSMeasureDetail();
            offset = 0;
            detail.ImportFromBuffer(ref offset, buffer);

            // 27 + 2 + 6 x 13 + 2 x 2 + 2 x 4.
            Assert.Equal(119, offset);
            Assert.Equal(new object[] { 3u, (byte)4, (byte)5, -7 }, new object[] { detail.param.nBlockSize, detail.nMeasureQuantyType, detail.nUnitType, detail.nIntReseve2 });
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5 }, detail.arrFrameSigHeader.Select(h => h.nIndexID));

            // Header 2 gives SpaceX 0.25 × 2 = 0.5 and MinX 10 + 2 = 12.
            var signal = new WSFrameSigData(detail.arrFrameSigHeader[2], detail);
            byte[] data = new float[] { 9, 1.5f, -3, 99 }.SelectMany(BitConverter.GetBytes).ToArray();
            // Reading from offset 4 skips the first float; 3 floats take 12 bytes, leaving the
            // offset at 16.
            offset = 4;
            signal.ImportFromBuffer(ref offset, data);
            Assert.Equal(new object[] { 12u, 16, 0.5f, 12f }, new object[] { signal.Size, offset, signal.SpaceX, signal.MinX });
            Assert.Equal(new[] { 1.5f, -3, 99 }, signal.Data);

            // Triax samples are interleaved by axis.
            var triax = new WSTriaxFramePackageData();
            // 48 floats hold 16 samples for each of three axes, one value per axis in turn, so
            // axis 1 gets 1, 4, 7 and so on.
            triax.ImportFromBuffer(Enumerable.Range(0, 48).SelectMany(i => BitConverter.GetBytes((float)i)).ToArray());
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (float)(3 * i + 1)), triax.ArryData[1].Data);
            var single = new WSFramePackageData();
            // 63 bytes is one short of 16 floats; after the 17-float buffer, Data holds the first
            // 16 values.
            single.ImportFromBuffer(new byte[63]);
            single.ImportFromBuffer(Enumerable.Range(0, 17).SelectMany(i => BitConverter.GetBytes((float)i)).ToArray());
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (float)i), single.Data);
        }

        [Fact]
        public void TransferInformationCloneSharesDataAndRestartsThePackageIndex()
        {
            var info = new Ruby_ObjectInformationISA { GatewayIP = "10.0.0.1", SensorEUI64 = "00-11", Progress = 0.5, nCommand = 3,
                SendArray = new byte[] { 1 }, nPackageStartIndex = 4, TransferProtocol = Ruby_Protocol.MODBUS };

            // Clone keeps the addresses, progress and command. It resets nPackageStartIndex to 0,
            // uses ISA100 whatever the source protocol is, sets TransferInfoType to UserDefine,
            // and shares the same SendArray instead of copying it.
            Ruby_ObjectInformationISA copy = info.Clone();

            Assert.Equal(new object[] { "10.0.0.1", "00-11", 0.5, (ushort)3, (ushort)0, Ruby_Protocol.ISA100, Ruby_TransferInfoType.UserDefine },
                new object[] { copy.GatewayIP, copy.SensorEUI64, copy.Progress, copy.nCommand, copy.nPackageStartIndex, copy.TransferProtocol, copy.TransferInfoType });
            Assert.Same(info.SendArray, copy.SendArray);
        }

        #endregion

        #region plant tree

        /// <summary>
        /// An empty factory F0 comes first, so lookups must pass over it. F1 holds two spaces of
        /// two machines of two points each, with GUIDs built from the indices, so P212 is space 2,
        /// machine 1, point 2.
        /// </summary>
        static RubyVDC_SyncFactoryFile Plant()
        {
            var file = new RubyVDC_SyncFactoryFile();
            file.Header.Version = "1.0";
            file.Factories.Add(new RubyVDC_Factory { GUID = "F0" });
            var factory = new RubyVDC_Factory { GUID = "F1", Name = "Plant" };
            for (int s = 1; s <= 2; s++)
            {
                var space = new RubyVDC_Space { GUID = "S" + s };
                for (int m = 1; m <= 2; m++)
                {
                    var machine = new RubyVDC_Machine { GUID = "M" + s + m };
                    for (int p = 1; p <= 2; p++)
                    {
                        machine.MachinePoints.Add(new RubyVDC_Point { GUID = "P" + s + m + p, Name = "Point " + s + m + p, Ruby = new RubyVDC_Ruby { SN = "SN" + s + m + p } });
                    }
                    space.SpaceMachines.Add(machine);
                }
                factory.FactorySpaces.Add(space);
            }
            file.Factories.Add(factory);
            return file;
        }

        [Fact]
        public void PlantTreeLookupsByGuidAfterACopy()
        {
            // The lookups run on a serialized copy, so the tree and its lists must survive
            // BinaryFormatter.
            RubyVDC_SyncFactoryFile file = Copy(Plant());

            RubyVDC_Factory factory = file.GetFactoryByGuid("F1");
            RubyVDC_Space space = factory.GetSpaceBySpaceGuid("S2");

            Assert.Equal("1.0", file.Header.Version);
            // Lookups return the objects held in the lists, not copies.
            Assert.Same(factory.FactorySpaces[1], space);
            // The factory-level lookup finds a machine inside its second space.
            Assert.Same(space.SpaceMachines[0], factory.GetMachineByMachineGuid("M21"));
            Assert.Same(space.SpaceMachines[1], space.GetMachineByMachineGuid("M22"));
            Assert.Equal("SN212", factory.GetPointByPointGuid("P212").Ruby.SN);
            Assert.Equal("Point 221", space.GetPointByPointGuid("P221").Name);
            Assert.Equal("Point 222", space.SpaceMachines[1].GetPointByPointGuid("P222").Name);
        }

        [Fact]
        public void PlantLookupsMatchExactlyAndReturnTheFirstHit()
        {
            RubyVDC_SyncFactoryFile file = Plant();
            RubyVDC_Factory factory = file.Factories[1];
            RubyVDC_Machine machine = factory.FactorySpaces[0].SpaceMachines[0];
            // A second point with the same GUID, added after the first, shows which match wins.
            machine.MachinePoints.Add(new RubyVDC_Point { GUID = "P111", Name = "second" });

            Assert.Equal("Point 111", factory.GetPointByPointGuid("P111").Name);
            // Matching is case-sensitive.
            Assert.Null(factory.GetPointByPointGuid("p111"));
            Assert.Null(factory.GetMachineByMachineGuid("M31"));
            Assert.Null(file.GetFactoryByGuid("F9"));
            // Null and empty keys give null at each level of the tree.
            foreach (string key in new[] { null, "" })
            {
                Assert.Null(file.GetFactoryByGuid(key));
                Assert.Null(factory.GetSpaceBySpaceGuid(key));
                Assert.Null(factory.GetMachineByMachineGuid(key));
                Assert.Null(factory.GetPointByPointGuid(key));
                Assert.Null(factory.FactorySpaces[0].GetMachineByMachineGuid(key));
                Assert.Null(factory.FactorySpaces[0].GetPointByPointGuid(key));
                Assert.Null(machine.GetPointByPointGuid(key));
            }
        }

        #endregion

        #region marker and voice annotations

        [Fact]
        public void MarkerAnnotationBytesRoundTrip()
        {
            // Count is 3, and three entries go into each array.
            var marker = new MarkerAnnotation(3) { nVersion = 1, StartTime = 638500000000000000, Reserve0 = 4, Reserve2 = 6 };
            marker.OffsetTime = new long[] { 10, 20, 30 };
            marker.ReserveBuff0 = new[] { 0.5, 1.5, 2.5 };
            marker.ReserveBuff1 = new[] { -1.0, -2.0, -3.0 };

            byte[] bytes = MarkerAnnotation.GetDataBytes(marker);
            MarkerAnnotation back = MarkerAnnotation.GetDataInstance(bytes);

            // 32 fixed bytes, 3 x 24 for the arrays, 4 for the trailing size.
            Assert.Equal(108, bytes.Length);
            Assert.Equal(bytes, Stream(w => marker.Write(ref w)));
            // In the fixed part, the flag is at 0, the count at 8, StartTime at 12 and Reserve2 at
            // 28. The three arrays follow at 32, 56 and 80, and the total size closes the block at
            // 104.
            Assert.Equal(0x45674567, BitConverter.ToInt32(bytes, 0));
            Assert.Equal(3, BitConverter.ToInt32(bytes, 8));
            Assert.Equal(638500000000000000, BitConverter.ToInt64(bytes, 12));
            Assert.Equal(6, BitConverter.ToInt32(bytes, 28));
            Assert.Equal(10, BitConverter.ToInt64(bytes, 32));
            Assert.Equal(0.5, BitConverter.ToDouble(bytes, 56));
            Assert.Equal(-1.0, BitConverter.ToDouble(bytes, 80));
            Assert.Equal(108u, BitConverter.ToUInt32(bytes, 104));
            // Reserve1 was not set and reads back as 0.
            Assert.Equal(new object[] { 0x45674567, 1, 3, 638500000000000000L, 4, 0, 6 },
                new object[] { back.Flag, back.nVersion, back.Count, back.StartTime, back.Reserve0, back.Reserve1, back.Reserve2 });
            Assert.Equal(marker.OffsetTime, back.OffsetTime);
            Assert.Equal(marker.ReserveBuff0, back.ReserveBuff0);
            Assert.Equal(marker.ReserveBuff1, back.ReserveBuff1);
        }

        [Fact]
        public void VoiceAnnotationHeaderBytesRoundTrip()
        {
            var voice = new VoiceAnnotationHeader(2) { Reserve1 = 3, TotalSize = 5000 };
            voice.VoiceBlockSize = new[] { 1000, 4000 };
            voice.SignalTime = new[] { 0.5, 2.25 };
            voice.Duration = new long[] { 100, 400 };
            voice.ReserveBuff0 = new[] { 1.0, 2.0 };
            voice.ReserveBuff1 = new[] { 3.0, 4.0 };

            // Implicit conversions turn the header into bytes and back.
            byte[] bytes = voice;
            VoiceAnnotationHeader back = bytes;

            // 24 + 2 x 4 + 2 x 8 x 4 + 4.
            Assert.Equal(100, bytes.Length);
            // The flag is at 0, the block count at 16 and TotalSize at 20. Block sizes start at
            // 24, signal times at 32, durations at 48 and the two reserve arrays at 64 and 80,
            // with the total size at 96.
            Assert.Equal(0x12341234, BitConverter.ToInt32(bytes, 0));
            Assert.Equal(2, BitConverter.ToInt32(bytes, 16));
            Assert.Equal(5000, BitConverter.ToInt32(bytes, 20));
            Assert.Equal(4000, BitConverter.ToInt32(bytes, 28));
            Assert.Equal(0.5, BitConverter.ToDouble(bytes, 32));
            Assert.Equal(100, BitConverter.ToInt64(bytes, 48));
            Assert.Equal(1.0, BitConverter.ToDouble(bytes, 64));
            Assert.Equal(4.0, BitConverter.ToDouble(bytes, 88));
            Assert.Equal(100u, BitConverter.ToUInt32(bytes, 96));
            // Reserve0 and Reserve2 were not set and read back as 0.
            Assert.Equal(new[] { 0x12341234, 0, 3, 0, 2, 5000 },
                new[] { back.Flag, back.Reserve0, back.Reserve1, back.Reserve2, back.VoiceBlockCount, back.TotalSize });
            Assert.Equal(voice.VoiceBlockSize, back.VoiceBlockSize);
            Assert.Equal(voice.SignalTime, back.SignalTime);
            Assert.Equal(voice.Duration, back.Duration);
            Assert.Equal(voice.ReserveBuff0, back.ReserveBuff0);
            Assert.Equal(voice.ReserveBuff1, back.ReserveBuff1);
        }

        [Fact]
        public void AnnotationReadersRefuseCountsTheDataCannotHold()
        {
            // With one entry, a marker takes 32 + 24 + 4 = 60 bytes and a voice header takes 24 +
            // 4 + 32 + 4 = 64.
            byte[] marker = MarkerAnnotation.GetDataBytes(new MarkerAnnotation(1));
            byte[] voice = new VoiceAnnotationHeader(1);
            Assert.Equal(60, marker.Length);
            Assert.Equal(64, voice.Length);

            // A marker count of 2 in 60 bytes and a negative voice count are both refused with
            // ArgumentException.
            BitConverter.GetBytes(2).CopyTo(marker, 8);
            BitConverter.GetBytes(-1).CopyTo(voice, 16);
            Assert.Throws<ArgumentException>(() => MarkerAnnotation.GetDataInstance(marker));
            Assert.Throws<ArgumentException>(() => { VoiceAnnotationHeader v = voice; });
            // 20 bytes are fewer than the 32-byte fixed part; ThrowsAny also accepts subclasses of
            // ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => MarkerAnnotation.GetDataInstance(new byte[20]));

            // With no markers only the fixed part and the size remain.
            MarkerAnnotation empty = MarkerAnnotation.GetDataInstance(MarkerAnnotation.GetDataBytes(new MarkerAnnotation()));
            Assert.Equal(0, empty.Count);
            // 32 fixed bytes plus the 4-byte size make 36.
            Assert.Equal(36u, empty.Size);
        }

        #endregion

        #region save and record selections

        [Fact]
        public void SaveConfigXmlRoundTripWithPointAttributes()
        {
            // Every field gets a non-default value, so the XML round trip is checked field by
            // field.
            var cfg = new SaveConfig { SaveType = SaveSignalType.DefinedSignals, Method = SaveSignalMethod.SaveAfterTrigger, IsSavePoints = true,
                EnableSweptAutoSave = true, SweptLoops = 4, TimerValue = 9, FrameInterval = 2 };
            cfg.SaveSignals.AddRange(new uint[] { 3, 7, 12 });
            // The two attributes set different flags, so each one's values can be told apart after
            // loading.
            cfg.SavePointsConfig.Add(new SavePointAttribute { nSignalType = 1, nAttributeNum = 2, curval = 1, max = 1, peak = 1, rms = 1, Lmax = 1 });
            cfg.SavePointsConfig.Add(new SavePointAttribute { nSignalType = 2, nAttributeNum = 3, min = 1, avr = 1, Leq = 1, peakfreq = 1 });
            XmlNode node = NewNode("Save");
            cfg.SaveToXML(node);

            var back = new SaveConfig();
            back.LoadFromXML(node);

            // The signal IDs are saved as one SigIDs text, joined by single spaces.
            Assert.Equal("3 7 12", node.SelectSingleNode("SigIDs").InnerText);
            Assert.Equal(new object[] { SaveSignalType.DefinedSignals, SaveSignalMethod.SaveAfterTrigger, true, true, 4, 9, 2 },
                new object[] { back.SaveType, back.Method, back.IsSavePoints, back.EnableSweptAutoSave, back.SweptLoops, back.TimerValue, back.FrameInterval });
            Assert.Equal(cfg.SaveSignals, back.SaveSignals);
            Assert.Equal(cfg.SavePointsConfig, back.SavePointsConfig);
        }

        [Fact]
        public void RecordConfigXmlRoundTrip()
        {
            var rec = new RecordConfig { IsAfterTrigger = true, IsDurationTime = true, DurationTime = 30, IsCompression = true, IsEnableGPS = true, IsEnableCANBus = true };
            rec.RecordSignals.AddRange(new uint[] { 5, 9 });
            XmlNode node = NewNode("Record");
            rec.SaveToXML(node);

            var back = new RecordConfig();
            back.LoadFromXML(node);

            Assert.Equal(new object[] { true, true, 30, true, true, true },
                new object[] { back.IsAfterTrigger, back.IsDurationTime, back.DurationTime, back.IsCompression, back.IsEnableGPS, back.IsEnableCANBus });
            Assert.Equal(new uint[] { 5, 9 }, back.RecordSignals);
        }

        [Fact]
        public void SelectionsKeepDefaultsForMissingNodesAndRejectBadIds()
        {
            var cfg = new SaveConfig { IsSavePoints = false };
            cfg.SavePointsConfig.Add(new SavePointAttribute { nSignalType = 1 });
            XmlNode node = NewNode("Save");
            cfg.SaveToXML(node);
            // With IsSavePoints false no PointAttrs node is written, even though the list has an
            // entry.
            Assert.Null(node.SelectSingleNode("PointAttrs"));
            // An empty signal list still writes SigIDs, with empty text.
            Assert.Equal("", node.SelectSingleNode("SigIDs").InnerText);

            var back = new SaveConfig();
            // Loading a node with no children keeps the defaults: 5 for both TimerValue and
            // FrameInterval, and no signals.
            back.LoadFromXML(NewNode("Save"));
            Assert.Equal(new[] { 5, 5 }, new[] { back.TimerValue, back.FrameInterval });
            Assert.Empty(back.SaveSignals);

            node = NewNode("Save");
            // The two spaces leave an empty ID between them, which fails to parse as a number.
            Utils.AddChild(node, "SigIDs", "3  7");
            Assert.Throws<FormatException>(() => new SaveConfig().LoadFromXML(node));

            XmlNode record = NewNode("Record");
            // An empty SelectSig child is enough for RecordConfig to load with its defaults.
            Utils.AddAndReturnChild(record, "SelectSig");
            var rec = new RecordConfig();
            rec.LoadFromXML(record);
            Assert.Equal(new object[] { false, 5 }, new object[] { rec.IsDurationTime, rec.DurationTime });
            Assert.Empty(rec.RecordSignals);
            // Without a SelectSig child, LoadFromXML throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new RecordConfig().LoadFromXML(NewNode("Record")));
        }

        [Fact]
        public void CacheSettingEqualityFollowsItsCacheType()
        {
            // For the by-time-length type, equality depends on TimeLength: two settings that
            // differ only there are unequal.
            var byTime = new PACacheSignalSetting { CacheSignalType = CacheSignalType.ByTimeLength, TimeLength = TimeSpan.FromSeconds(90), FrameCount = 1 };
            PACacheSignalSetting copy = Copy(byTime);

            // The copy keeps the type, time length and frame count, and BufferSize keeps its
            // default of 10.
            Assert.Equal(new object[] { CacheSignalType.ByTimeLength, TimeSpan.FromSeconds(90), 1, 10.0 },
                new object[] { copy.CacheSignalType, copy.TimeLength, copy.FrameCount, copy.BufferSize });
            Assert.True(byTime.Equals(copy));
            Assert.True(byTime.Equals(new PACacheSignalSetting { CacheSignalType = CacheSignalType.ByTimeLength, TimeLength = TimeSpan.FromSeconds(90) }));
            Assert.False(byTime.Equals(new PACacheSignalSetting { CacheSignalType = CacheSignalType.ByTimeLength }));
            // With the default type, a different BufferSize and a zero TimeLength still compare
            // equal, while a FrameCount of 64 does not.
            Assert.True(new PACacheSignalSetting().Equals(new PACacheSignalSetting { BufferSize = 2, TimeLength = TimeSpan.Zero }));
            Assert.False(new PACacheSignalSetting().Equals(new PACacheSignalSetting { FrameCount = 64 }));
            // Settings of different types are unequal, and comparing with null gives false.
            Assert.False(new PACacheSignalSetting { CacheSignalType = CacheSignalType.ByBufferSize }.Equals(new PACacheSignalSetting()));
            Assert.False(new PACacheSignalSetting().Equals(null));
        }

        #endregion
    }
}
