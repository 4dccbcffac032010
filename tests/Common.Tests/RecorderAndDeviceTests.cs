/*
 * Exercises the recorder status, event and device configuration types by building values in
 * memory, passing them through their text, binary and property conversions, and checking the
 * results field by field. The status tests round-trip the pipe-separated status text and check the
 * values derived from a raw status struct. The event tests hand-write device bytes with a
 * BinaryWriter in the order ECXEvent.Read consumes them. The remaining tests cover the backup
 * header digits, sensor property bytes, saved-file folders, DAQ module presets, digital I/O pin
 * maps, output settings and DIO setting lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    public class RecorderAndDeviceTests
    {
        [Fact]
        public void StatusTextRoundTripsAndWrappedStatusDerivesItsValues()
        {
            var status = new GRSStatus();
            status.Init();
            status.SerialNum = "GRS-0042";
            status.nRunStatus = 1;
            status.SampleRate = "Fs:51.2kHz";
            status.ipAddress = "10.1.2.3";
            status.nBatteryStatus = -2;
            status.bGPSActive = true;
            status.nGPSStatus = 1;
            status.nADSBQuality = 3;

            string text = status.Format2String();
            var back = new GRSStatus();

            // 39 separators means the status text has 40 fields.
            Assert.Equal(39, text.Count(c => c == '|'));
            Assert.True(back.FormatFromString(text));
            // Formatting the parsed copy must give back the same text, so no field is lost or
            // reformatted on the way through.
            Assert.Equal(text, back.Format2String());
            Assert.Equal("10.1.2.3", back.ipAddress);
            Assert.Equal(-2, back.nBatteryStatus);
            Assert.True(back.bGPSActive);
            // The sample rate was set as "Fs:51.2kHz" but the host view shows "51.2kHz", so the
            // parse or the view strips the prefix.
            Assert.Equal("51.2kHz", back.HostStatus["Operational status"][3].Item2);
            Assert.Equal("Connected", back.HostStatus["GPS status"][1].Item2);
            Assert.Equal("Detect", back.HostStatus["ADS-B status"][1].Item2);

            var raw = new GRS_Status
            {
                battery1Percentage = 55, battery1ChargingStatus = 1, battery1Temp = 30,
                battery2Percentage = 40, battery2ChargingStatus = 0, battery2Temp = 28,
                communication_IP_a = 192, communication_IP_b = 168, communication_IP_c = 1, communication_IP_d = 20,
                _4G_IP_a = 10, _4G_IP_d = 7,
                internalFree = Encoding.UTF8.GetBytes("1.5GB\0\0"),
            };
            // The wrapped status turns the raw struct into display values and reports changes
            // through PropertyChanged, which the list below records.
            var wrapped = new GRS_Status_Wrapped();
            var events = new List<string>();
            wrapped.PropertyChanged += (s, e) => events.Add(e.PropertyName);
            // With the second argument true, this update is expected to raise exactly one
            // "StructureRefresh" event and no per-property events.
            wrapped.UpdateStatus(raw, true);

            Assert.Equal(new[] { "StructureRefresh" }, events);
            Assert.True(wrapped.IsDetected);
            Assert.Equal(47, wrapped.BatteryOverallPercentage);   // (55 + 40) / 2 rounded down
            // Battery 1 is charging and battery 2 is not, and the overall status is 0; when both
            // are charging, the next test expects 1.
            Assert.Equal(0, wrapped.BatteryOverallChargingStatus);
            Assert.Equal("B1: Charging at 55%, B2: Discharging at 40%", wrapped.BatteryStatus);
            Assert.Equal("192.168.1.20", wrapped.Communication_IP);
            // Only the first and last octets of the cellular address are set, so the unset middle
            // octets print as 0.
            Assert.Equal("10.0.0.7", wrapped.Cellular_IP);
            // The raw bytes end in NULs, and the text is expected without them.
            Assert.Equal("1.5GB", wrapped.InternalFree);
        }

        [Fact]
        public void StatusTextRejectsEmptyShortAndBadInput()
        {
            var status = new GRSStatus();
            status.Init();
            status.SerialNum = "old";

            // Empty input fails, and the failed parse still clears SerialNum from "old" to "".
            Assert.False(status.FormatFromString(""));
            Assert.Equal("", status.SerialNum);
            Assert.Equal(2, status.nGPSStatus);
            // Only four fields are given, so reading a field past the end throws instead of
            // returning false.
            Assert.Throws<IndexOutOfRangeException>(() => new GRSStatus().FormatFromString("a|b|c|1"));
            // There are enough separators here, but the fourth field "x" is not a number, so the
            // parse throws FormatException.
            Assert.Throws<FormatException>(() => new GRSStatus().FormatFromString("a|b|c|x|" + new string('|', 36)));
        }

        [Fact]
        public void WrappedStatusFallsBackForMissingBatteriesAndMemoryText()
        {
            var wrapped = new GRS_Status_Wrapped();
            Assert.Equal(0, wrapped.BatteryOverallPercentage);
            // With no memory bytes at all, the text falls back to "0.00B".
            Assert.Equal("0.00B", wrapped.InternalFree);

            wrapped.UpdateStatus(new GRS_Status
            {
                battery1Percentage = 90, battery2Percentage = 35, battery2Temp = 20,
                battery1ChargingStatus = 1, battery2ChargingStatus = 1,
                externalTotal = Encoding.UTF8.GetBytes("N/A"),
            }, false);

            // Only battery 2 has a temperature set, and the expected 35 is battery 2 alone rather
            // than (90 + 35) / 2 = 62.
            Assert.Equal(35, wrapped.BatteryOverallPercentage);
            Assert.Equal(1, wrapped.BatteryOverallChargingStatus);
            // "N/A" does not parse as a size, so it gets the same "0.00B" fallback as missing
            // bytes.
            Assert.Equal("0.00B", wrapped.ExternalTotal);
        }

        /// <summary>
        /// Writes one action as ECXAction.Read expects it: the type, an int set to 1, Param1 and
        /// seven more floats, Param9 and seven more ints, Param17 as 64 NUL-padded ASCII bytes,
        /// three more 64-byte blocks and the status. That is 4 + 4 + 32 + 32 + 64 + 192 + 4 = 332
        /// bytes.
        /// </summary>
        static void WriteAction(BinaryWriter w, eActionType type, float p1, int p9, string p17, int status)
        {
            w.Write((int)type);
            w.Write(1);
            w.Write(p1);
            for (int i = 0; i < 7; i++) w.Write(0f);
            w.Write(p9);
            for (int i = 0; i < 7; i++) w.Write(0);
            w.Write(Encoding.ASCII.GetBytes(p17.PadRight(64, '\0')));
            w.Write(new byte[3 * 64]);
            w.Write(status);
        }

        [Fact]
        public void EventAndActionsReadFromDeviceBytes()
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                // The event fields follow the same order: type, enable flag, status, priority,
                // eight floats, eight ints (the last one is Param16 = -9), then the action count
                // 2.
                w.Write((int)eEventType.UserPressKey);
                w.Write(true);
                w.Write(3);
                w.Write(7);
                w.Write(2.5f);
                for (int i = 0; i < 7; i++) w.Write(0f);
                for (int i = 0; i < 7; i++) w.Write(0);
                w.Write(-9);
                w.Write(2);
                WriteAction(w, eActionType.RunTest, 1.25f, 11, "first", 5);
                WriteAction(w, eActionType.StopTest, -4f, 12, "second", 6);
                // The trailing int is the current action index, read after the actions.
                w.Write(1);
            }
            // 4 + 1 + 4 + 4 + 8*4 + 8*4 + 4, two actions of 332 bytes, then the index.
            Assert.Equal(81 + 2 * 332 + 4, stream.Length);
            stream.Position = 0;

            var ev = new ECXEvent();
            ev.Initialize();
            // Initialize is called first because this event has actions to store; the next test
            // shows Read failing without it.
            Assert.True(ev.Read(new BinaryReader(stream)));

            // The reader must stop exactly at the end, which shows that Read consumes every byte
            // written and no more.
            Assert.Equal(stream.Length, stream.Position);
            Assert.Equal(eEventType.UserPressKey, ev.EventType);
            Assert.True(ev.Enable);
            Assert.Equal(3, ev.Status);
            Assert.Equal(7, ev.Priority);
            Assert.Equal(2.5f, ev.Param1);
            Assert.Equal(-9, ev.Param16);
            Assert.Equal(1, ev.CurActionIndex);
            Assert.Equal(2, ev.ActionList.Count);
            var second = ev.ActionList[1];
            Assert.Equal(eActionType.StopTest, second.ActionType);
            Assert.Equal(-4f, second.Param1);
            Assert.Equal(12, second.Param9);
            // Param17 comes back as a char array padded with NULs, so the test trims them before
            // comparing.
            Assert.Equal("second", new string(second.Param17).TrimEnd('\0'));
            Assert.Equal(6, second.Status);
            Assert.Equal(eActionType.RunTest, ev.ActionList[0].ActionType);
        }

        [Fact]
        public void EventNeedsInitializeOnlyWhenItHasActions()
        {
            // 85 zero bytes give a zero action count, so Read succeeds without Initialize and
            // leaves ActionList null.
            byte[] noActions = new byte[81 + 4];
            var ev = new ECXEvent();
            Assert.True(ev.Read(new BinaryReader(new MemoryStream(noActions))));
            Assert.Null(ev.ActionList);

            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream, Encoding.ASCII, true))
            {
                // 77 zero bytes cover the fields before the count, which starts at offset 81 - 4 =
                // 77; the count here is 1.
                w.Write(new byte[77]);
                w.Write(1);
                WriteAction(w, eActionType.RunTest, 0f, 0, "", 0);
                w.Write(0);
            }
            stream.Position = 0;
            // One action is present but ActionList was never initialized, so storing it throws
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new ECXEvent().Read(new BinaryReader(stream)));
            // 100 bytes are fewer than the 332 an action needs, so reading runs off the stream.
            Assert.Throws<EndOfStreamException>(() => new ECXAction().Read(new BinaryReader(new MemoryStream(new byte[100]))));
        }

        [Fact]
        public void BackupHeaderCountersAndSensorPropertiesRoundTrip()
        {
            var header = new GRSBackupHeader { TestList = 1, Parameters = 0, nChannelTable = 3, nSensorLibrary = 2 };
            var loaded = new GRSBackupHeader();
            // ToString joins the four counters as single digits. LoadString reads the first four
            // characters, so the extra "9" is ignored.
            loaded.LoadString(header.ToString() + "9");

            Assert.Equal("1032", header.ToString());
            Assert.Equal(header.ToString(), loaded.ToString());
            // Two characters are too few for four counters, and the error surfaces as
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => loaded.LoadString("12"));
            // A non-digit among the four characters throws FormatException.
            Assert.Throws<FormatException>(() => loaded.LoadString("12x4"));

            var props = new GRSExtraSensorProperties { LMS_Geometry_NodeName = "N7", LMS_Geometry_X = -1.5 };
            props.SensitivityPlotSetting.ReferenceFrequency = 159.2;
            props.SensitivityPlotSetting.Items.Add(new GRSSensorSensitivityPlotItem { Frequency = 10, Deviation = -0.5 });
            // ToBytes and FromBytes round-trip the node name, coordinates and the nested
            // sensitivity plot list.
            var copy = GRSExtraSensorProperties.FromBytes(props.ToBytes());

            Assert.Equal("N7", copy.LMS_Geometry_NodeName);
            Assert.Equal(-1.5, copy.LMS_Geometry_X);
            Assert.Equal(159.2, copy.SensitivityPlotSetting.ReferenceFrequency);
            Assert.Equal(-0.5, copy.SensitivityPlotSetting.Items.Single().Deviation);
            Assert.Null(GRSExtraSensorProperties.FromBytes(null));
            // FromBytes returns null both for null and for bytes of some other root element.
            Assert.Null(GRSExtraSensorProperties.FromBytes(Encoding.UTF8.GetBytes("<Other/>")));
        }

        [Fact]
        public void SavedFilesFoldersAreMadeUnderTheRoot()
        {
            // A unique folder under the temp path keeps runs apart, and the finally block deletes
            // it even when an assertion fails.
            string temp = Path.Combine(Path.GetTempPath(), "CommonTests_Saved_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temp);
            try
            {
                var files = new GRSSavedFiles { path_Root = Path.Combine(temp, "root") };

                // Each path is read before the existence checks, because reading these getters is
                // what creates the folders.
                string logs = files.path_Log;
                string configLogs = files.path_ConfigLogs;
                string balance = files.path_Balance;

                // The expected paths are built with backslashes, so these assertions match Windows
                // path form.
                Assert.Equal(files.path_Root + @"\Logs", logs);
                Assert.Equal(files.path_Root + @"\Config Logs", configLogs);
                Assert.Equal(files.path_Root + @"\Configuration Files", files.path_Config);
                Assert.Equal(files.path_Rec + @"\Balance Data", balance);
                Assert.True(Directory.Exists(logs));
                Assert.True(Directory.Exists(configLogs));
                Assert.True(Directory.Exists(files.path_Rec));
                // Reading path_Balance builds a path under path_Rec but does not create the
                // folder, unlike the log folders.
                Assert.False(Directory.Exists(balance));
            }
            finally
            {
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void ModulePresetsSetRangesAndUnits()
        {
            var config = new DAQModuleConfig();
            // The DAQ8B33_01 preset selects voltage in mV, input 0 to 100, output 0 to 5 and
            // bandwidth 3.
            config.UpdateConfig(DAQModuleType.DAQ8B33, DAQPartNumber.DAQ8B33_01);

            Assert.True(config.IsTurnOn());
            Assert.Equal(CommonConstant.WellKnownVoltage, config.quantity);
            Assert.Equal("mV", config.unit);
            Assert.Equal(new[] { 0f, 100f, 0f, 5f, 3f },
                new[] { config.fInputRangeLow, config.fInputRangeHigh, config.fOutputLow, config.fOutputHigh, config.fBandwidth });

            // Without a part number, the type's first part is chosen; for DAQ8B47 that is
            // DAQ8B47J_01, in °C with a high input of 760.
            config.UpdateConfig(DAQModuleType.DAQ8B47);
            Assert.Equal(DAQPartNumber.DAQ8B47J_01, config.partNumber);
            Assert.Equal("C", config.unit);
            Assert.Equal(760f, config.fInputRangeHigh);

            config.UpdateConfig(DAQModuleType.DAQ8B31, DAQPartNumber.DAQ8B31_08);
            Assert.Equal(new[] { -20f, 20f, 0f, 5f },
                new[] { config.fInputRangeLow, config.fInputRangeHigh, config.fOutputLow, config.fOutputHigh });

            // A value set at StrainStartIndex shows up at DSP parameter 26. Parameters 31 and 15
            // hold values the test never set, so they come from the preset or from GetDSPStruct.
            config.fParameters[DAQModuleConfig.StrainStartIndex] = 4f;
            DAQModuleConfigDSP dsp = config.GetDSPStruct();
            Assert.Equal(DAQPartNumber.DAQ8B31_08, dsp.partNumber);
            Assert.Equal(4f, dsp.parameters[26]);
            Assert.Equal(55000f, dsp.parameters[31]);
            Assert.Equal(1f, dsp.parameters[15]);
        }

        [Fact]
        public void EachModuleTypeDefaultsToItsOwnFirstPart()
        {
            var config = new DAQModuleConfig();
            foreach (DAQModuleType type in Enum.GetValues(typeof(DAQModuleType)))
            {
                // None and DAQRegular are skipped because they turn the module off, as the next
                // test shows.
                if (type == DAQModuleType.None || type == DAQModuleType.DAQRegular)
                    continue;
                config.UpdateConfig(type);

                Assert.True(config.IsTurnOn(), type.ToString());
                // Each type's default part has a name that starts with the type's own name, so no
                // type falls back to another type's part.
                Assert.StartsWith(type.ToString(), config.partNumber.ToString());
                Assert.True(config.fInputRangeHigh > config.fInputRangeLow, type.ToString());
                Assert.NotEqual("", config.unit);
            }
        }

        [Fact]
        public void UnknownPartsRegularAndNoneTurnTheModuleOff()
        {
            var config = new DAQModuleConfig();
            config.UpdateConfig(DAQModuleType.DAQ8B30, DAQPartNumber.DAQ8B30_02);
            config.IsSensorConnected = true;
            config.fParameters[40] = 9f;

            // A DAQ8B31 part does not belong to type DAQ8B30, so the part becomes UnKnown. The
            // sensor flag, quantity and output low are cleared, but fParameters[40] keeps its
            // value.
            config.UpdateConfig(DAQModuleType.DAQ8B30, DAQPartNumber.DAQ8B31_01);
            Assert.Equal(DAQPartNumber.UnKnown, config.partNumber);
            Assert.False(config.IsSensorConnected);
            Assert.Equal("", config.quantity);
            Assert.Equal(0f, config.fOutputLow);
            Assert.Equal(9f, config.fParameters[40]);

            config.UpdateConfig(DAQModuleType.DAQRegular);
            Assert.Equal(DAQPartNumber.DAQNA, config.partNumber);
            Assert.False(config.IsTurnOn());

            config.UpdateConfig(DAQModuleType.None);
            Assert.Equal(DAQPartNumber.UnKnown, config.partNumber);
            // A part number outside the enum's named values also counts as off.
            config.partNumber = (DAQPartNumber)500;
            Assert.False(config.IsTurnOn());
        }

        [Fact]
        public void PinMapsFollowTheDeviceConnector()
        {
            // The indexer is 1-based by pin number, and enumeration yields the pins in order from
            // 1 to 25.
            var dio = new DigitalIO(SpiderDeviceType.Spider81);

            Assert.Equal(DigitalIO.InterfaceType.DB25, dio.Type);
            Assert.Equal(25, dio.TotalPinCount);
            Assert.Equal(12, dio.RightPinCount);
            Assert.Equal(8, dio.InputCount);
            Assert.Equal(8, dio.OutputCount);
            Assert.True(dio[15].IsInput);
            Assert.Equal("Input #3", dio[15].ToString());
            Assert.Equal("+12V", dio[10].ToString());
            Assert.Equal(Enumerable.Range(1, 25), dio.Select(p => p.Number));

            // The Spider80X layout depends on the version: 7.9 gives DB9, while 7.8 gives DB15.
            Assert.Equal(DigitalIO.InterfaceType.DB9, DigitalIO.GetInterfaceType(SpiderDeviceType.Spider80X, new Version(7, 9)));
            Assert.Equal(4, DigitalIO.GetDefaultPinCount(SpiderDeviceType.Spider81B, DigitalIO.PinType.Output));
            Assert.Equal(3, DigitalIO.GetDefaultPinIndex(SpiderDeviceType.Spider81B, 7, true));
            // These lookups translate between pin keys and pin values per device; for example, key
            // 2 maps to value 4 on the Spider80Xi, and value 20 maps to key 16 on the SpiderH.
            Assert.True(DigitalIO.GetPinValueByPinKey(2, out int pin, SpiderDeviceType.Spider80Xi));
            Assert.Equal(4, pin);
            Assert.True(DigitalIO.GetPinKeyByPinValue(20, out int key, SpiderDeviceType.SpiderH));
            Assert.Equal(16, key);
        }

        [Fact]
        public void LayoutChoiceAndLookupMisses()
        {
            Assert.Equal(DigitalIO.InterfaceType.DB15, DigitalIO.GetInterfaceType(SpiderDeviceType.Spider80X, new Version(7, 8)));
            Assert.Equal(DigitalIO.InterfaceType.DB25V2, DigitalIO.GetInterfaceType(SpiderDeviceType.Spider81C, null));
            Assert.Equal(DigitalIO.InterfaceType.DB9, DigitalIO.GetInterfaceType(SpiderDeviceType.Spider80Xi, null));
            Assert.Equal(2, DigitalIO.GetDefaultPinCount(SpiderDeviceType.Spider81, DigitalIO.PinType.GND));

            var dio = new DigitalIO(SpiderDeviceType.Spider80SG);
            dio[1].Name = "Valve";
            // DB15 does not apply to this device, so Initialize fails and leaves the pins,
            // including the custom name, as they were.
            Assert.False(dio.Initialize(DigitalIO.InterfaceType.DB15));
            Assert.Equal("Valve", dio[1].ToString());
            Assert.False(dio.InitializeByDeviceType(SpiderDeviceType.Unknown));
            // Re-initializing for the Spider80Xi rebuilds the pins with default names for its DB9
            // layout, so pin 10 does not exist.
            Assert.True(dio.InitializeByDeviceType(SpiderDeviceType.Spider80Xi));
            Assert.Equal("GND", dio[1].ToString());
            Assert.Equal("Output #1", dio[4].ToString());
            Assert.Null(dio[10]);
            Assert.Null(DigitalIO.GetDefaultPinIndex(SpiderDeviceType.Spider81, 26));

            // A value with no mapping returns false and sets the key to -1.
            Assert.False(DigitalIO.GetPinKeyByPinValue(9, out int key, SpiderDeviceType.Spider80Xi));
            Assert.Equal(-1, key);
            // With the extra flag set, value 6 on the Spider81B maps to key 10.
            Assert.True(DigitalIO.GetPinKeyByPinValue(6, out key, SpiderDeviceType.Spider81B, true));
            Assert.Equal(10, key);
            // Key 5 has no mapping on the Spider80X at version 7.9, which uses DB9.
            Assert.False(DigitalIO.GetPinValueByPinKey(5, out _, SpiderDeviceType.Spider80X, new Version(7, 9)));
        }

        [Fact]
        public void OutputSettingStoresDspIdsAndCodes()
        {
            // Create sets the defaults for the device, including the 5-second pre-record duration
            // checked below.
            var setting = DigitalOutputBeforeTestStartStruct.Create(SpiderDeviceType.Spider80Xi);
            setting.DigitaOutputChannel = 3;
            setting.SignalPattern = DIOSignalType.H;
            setting.LimitsDigitaOutputChannel = 5;
            setting.LimitsSignalPattern = DIOSignalType.HLH;
            setting.TestStopEnabled = true;
            setting.DelayTime = TimeSpan.FromSeconds(2.6);

            // Channel 3 is stored as DSP id 2 and read back as 3, and pattern H is stored as code
            // 4.
            Assert.Equal(2u, setting.nDigitalOutputID);
            Assert.Equal(3, setting.DigitaOutputChannel);
            Assert.Equal(4u, setting.nDigitalOutType);
            Assert.Equal(0u, setting.nDOID);
            // The limits channel and pattern are shared with the stop setting, so setting one is
            // visible through the other.
            Assert.Equal(5, setting.StopDigitaOutputChannel);
            Assert.Equal(1u, setting.nAfterTestStop);
            // The delay is kept in whole seconds, and 2.6 s becomes 3.
            Assert.Equal(3u, setting.nStartDelayTime);
            Assert.Equal(5, setting.LimitsSetting.DigitaOutputChannel);
            Assert.Equal(DIOSignalType.HLH, setting.StopSetting.SignalPattern);
            Assert.Equal(5.0, setting.LimitsSetting.PreRecordDuration);

            setting.DigitaOutputChannel = 9;   // not a pin of this device
            // Channel 9 is not a pin of this device, so the channel reads back as -1.
            Assert.Equal(-1, setting.DigitaOutputChannel);
            setting.SignalPattern = DIOSignalType.LH;
            Assert.Equal(7u, setting.nDigitalOutType);
            // LH is stored as code 7, which reads back as DS, so both patterns share that code.
            Assert.Equal(DIOSignalType.DS, setting.SignalPattern);
        }

        [Fact]
        public void DioSettingsLookupCloneAndEquality()
        {
            var settings = new DIOSettings();
            // An empty settings object is not valid; adding items makes it valid.
            Assert.False(settings.IsValid);
            settings.OutputSettings.Add(new DIOSettingItem { IsOutput = true, PinIndex = 2, CustomizedName = "out" });
            settings.InputSettings.Add(new DIOSettingItem { PinIndex = 2, CustomizedName = "in" });
            settings.InputSettings.Add(new DIOSettingItem { PinIndex = 3 });

            Assert.True(settings.IsValid);
            // Pin 2 has both an output and an input entry, and the lookup returns the input one.
            Assert.Equal("in", settings.GetSettingByPinIndex(2).CustomizedName);
            Assert.Null(settings.GetSettingByPinIndex(7));

            var copy = settings.Clone();
            Assert.True(copy.Equals(settings));
            copy.InputSettings[0].CustomizedName = "changed";
            // Clone copies the items, so editing the copy leaves the original unchanged.
            Assert.Equal("in", settings.InputSettings[0].CustomizedName);
            Assert.False(copy.Equals(settings));

            copy = settings.Clone();
            copy.InputSettings.Reverse();
            // Equality compares the lists in order, so the same items in reverse order are not
            // equal.
            Assert.False(copy.Equals(settings));
        }
    }
}
