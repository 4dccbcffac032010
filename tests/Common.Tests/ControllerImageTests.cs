using System;
using System.Collections.Generic;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    // Controller images, run parameters and chamber/TI records whose bytes go through platform.dll
    // (its stand-in libplatform.so, stubs/platform). VCSHelper has static state: its tests stay here.
    public class ControllerImageTests
    {
        static int I(byte[] b, int at) => BitConverter.ToInt32(b, at);
        static float F(byte[] b, int at) => BitConverter.ToSingle(b, at);
        static int[] Ints(byte[] b, params int[] at) => Array.ConvertAll(at, i => I(b, i));
        static float[] Floats(byte[] b, params int[] at) => Array.ConvertAll(at, i => F(b, i));

        // A buffer of the given size with ints, floats and doubles written at byte offsets.
        static byte[] Bytes(int size, params (int at, object value)[] fields)
        {
            var b = new byte[size];
            foreach (var (at, value) in fields)
            {
                byte[] v = value is int n ? BitConverter.GetBytes(n) : value is float f ? BitConverter.GetBytes(f) : BitConverter.GetBytes((double)value);
                Buffer.BlockCopy(v, 0, b, at, v.Length);
            }
            return b;
        }

        static ChannelLimitCollection OneChannelLimit()
        {
            var limits = new ChannelLimitCollection();
            limits.dicChannel2ChanID["ch1"] = 0;
            var list = new SpiderChannelLimitList { nChannel = 0, nFlag = (int)SpiderLimitBitType.ASDAbsoluteAbort, nElemNum = 2 };
            list.IsChannelEnable = true;
            limits.dicChanID2ListOfLimitList[0] = new List<SpiderChannelLimitList> { list };
            limits.dicIndex2ListOfChanElem[list.GetElemListIndex()] = new List<SpiderChannelLimitElem>
            {
                new SpiderChannelLimitElem { fStartFreq = 10, fEndFreq = 100, fStartVal = 1, fEndVal = 2 },
                new SpiderChannelLimitElem { fStartFreq = 100, fEndFreq = 500, fStartVal = 2, fEndVal = 3 },
            };
            return limits;
        }

        static List<SpiderEvent> OneEventWithAction()
        {
            var ev = new SpiderEvent(7) { mPeriod = 3 };
            ev.ActionList.Add(new SpiderAction { actionType = SpiderActionType.DigitalOutput, param0 = 4, fparam0 = 1.5f });
            return new List<SpiderEvent> { ev };
        }

        [Fact]
        public void VcsImageHeaderSizesMatchTheSectionsAndFieldsSitAtTheirOffsets()
        {
            var info = new VCSStructInfo
            {
                nVcsType = 1,
                scheduleList = new List<ScheduleEntry>
                {
                    new ScheduleEntry { s_type = ScheduleEntryType.SDT_LEVEL_EVENT, param0 = 60, fparam0 = 100 },
                    new ScheduleEntry { s_type = ScheduleEntryType.SDT_LIMIT_RUNDURATION, param0 = 120 },
                },
                channelLimit = OneChannelLimit(),
                eventList = OneEventWithAction(),
                profileElemList = new List<ProfileElemDsp>
                {
                    new ProfileElemDsp { fFreq = 20, fProfile = 0.01f },
                    new ProfileElemDsp { fFreq = 2000, fProfile = 0.02f },
                },
                fProfileRMS = 4.5f,
                secondOutput = new SecondOutputSetupDSP { nOutputType = 2, fDCOffset = 0.25f },
            };

            byte[] image = VCSHelper.GetDSPFormatVCSStruct(info);

            // Header 64, schedule 24 + 2 * 88, events 32 + 32 + 48, profile 32 + 2 * 40,
            // channel limit 32 + 24 + 2 * 16, second output 48.
            int schedule = 64, events = schedule + 200, profile = events + 112, limit = profile + 112, second = limit + 88;
            Assert.Equal(second + 48, image.Length);
            Assert.Equal(new[] { image.Length, 1, 200, 112, 112, 88, 0, 48 }, Ints(image, 0, 4, 8, 12, 16, 20, 24, 28));
            // Schedule: size, entry count, total seconds 60 + 120; then the entries.
            Assert.Equal(new[] { 200, 2 }, Ints(image, schedule, schedule + 4));
            Assert.Equal(180f, F(image, schedule + 8));
            Assert.Equal(new[] { (int)ScheduleEntryType.SDT_LEVEL_EVENT, 60, (int)ScheduleEntryType.SDT_LIMIT_RUNDURATION },
                Ints(image, schedule + 24, schedule + 24 + 8, schedule + 24 + 88));
            Assert.Equal(100f, F(image, schedule + 24 + 48));
            // Events: header (size, count), the event (type, action count, period, user event
            // id), its action (type, param0, fparam0).
            Assert.Equal(new[] { 112, 1, (int)SpiderEventType.UserEvent, 1, 3, 7, (int)SpiderActionType.DigitalOutput, 4 },
                Ints(image, events, events + 4, events + 32, events + 36, events + 44, events + 48, events + 64, events + 72));
            Assert.Equal(1.5f, F(image, events + 92));
            // Profile: header (size, node count, RMS), then the points.
            Assert.Equal(new[] { 112, 2 }, Ints(image, profile, profile + 8));
            Assert.Equal(new[] { 4.5f, 20f, 0.02f }, Floats(image, profile + 24, profile + 32, profile + 72 + 4));
            // Channel limit: header (size, list count), the list (channel, count, flag, bytes), points.
            Assert.Equal(new[] { 88, 1, 0, 2, 1, 32 }, Ints(image, limit, limit + 12, limit + 32, limit + 36, limit + 40, limit + 44));
            Assert.Equal(new[] { 10f, 3f }, Floats(image, limit + 56, limit + 56 + 16 + 12));
            Assert.Equal(2, I(image, second));
            Assert.Equal(0.25f, F(image, second + 44));
        }

        static ShockElementInfo ThreePointShock(ShockType type)
        {
            var shock = new ShockElementInfo { sType = type, accFactor = 2 };
            double[] x = { 0, 0.001, 0.002 }, y = { 0, 10, 0 };
            for (int i = 0; i < 3; i++)
            {
                shock.pointL.Add(new PointInfo(x[i], y[i], PointType.MainPulse));
                shock.realPointL.Add(new PointInfo(x[i], y[i], PointType.MainPulse));
                // The limits start at the second point.
                if (i == 0) continue;
                shock.highLimitL.Add(new PointInfo(x[i], y[i] + 4, PointType.MainPulse));
                shock.lowLimitL.Add(new PointInfo(x[i], y[i] - 4, PointType.MainPulse));
            }
            return shock;
        }

        [Fact]
        public void ShockImageCarriesAThreePointProfileWithItsLimits()
        {
            var info = new VCSStructInfo
            {
                scheduleList = new List<ScheduleEntry> { new ScheduleEntry { s_type = ScheduleEntryType.SDT_LEVEL_EVENT, param0 = 5, fparam0 = 100 } },
                shockProfile = ThreePointShock(ShockType.Shock),
            };

            byte[] image = VCSHelper.GetDSPFormatVCSStructForShock(info);

            // Header 64, schedule 24 + 88, profile: 32-byte header and the 3 points padded to 4
            // floats, high and low limit each a header and 2 points; second output 48, empty
            // transition table 28.
            int schedule = 64, profile = schedule + 112, high = profile + 48, low = high + 40, second = low + 40;
            Assert.Equal(second + 48 + 28, image.Length);
            Assert.Equal(new[] { image.Length, 3, 112, 0, 128, 0, 0, 48, 0, 0, 0, 28 }, Ints(image, 0, 4, 8, 12, 16, 20, 24, 28, 32, 36, 40, 44));
            // A shock schedule counts pulses.
            Assert.Equal(5f, F(image, schedule + 8));
            // Each part's size covers its points with their padding, so the next part follows.
            Assert.Equal(new[] { 48, 40, 40 }, Ints(image, profile, high, low));
            Assert.Equal(new[] { 1, 1, 1 }, Ints(image, profile + 4, high + 4, low + 4));
            // The limits' abort checks start at the profile point where they begin.
            Assert.Equal(new[] { 1, 1 }, Ints(image, high + 20, low + 20));
            // Values scaled by 1 / accFactor; the odd profile repeats its last point as padding.
            Assert.Equal(new[] { 0f, 5f, 0f, 0f }, Floats(image, profile + 32, profile + 36, profile + 40, profile + 44));
            Assert.Equal(new[] { 7f, 2f, 3f, -2f }, Floats(image, high + 32, high + 36, low + 32, low + 36));
            Assert.Equal(28, I(image, second + 48));
        }

        [Fact]
        public void ChannelLimitPackingRules()
        {
            // No limits: no section.
            var limits = new ChannelLimitCollection();
            Assert.Null(VCSHelper.GetDSPFormatChannelLimitProfile(limits));

            // A two-curve limit (code 3) on channel -3, a high time limit on channel 10 and a low
            // time limit that is switched off.
            var twoCurves = new SpiderChannelLimitList { nChannel = -3, nFlag = 3, nElemNum = 1 };
            twoCurves.IsChannelEnable = true;
            var time = new SpiderChannelLimitList { nChannel = 10, nFlag = (int)SpiderLimitBitType.TimeAbortHigh, fNegative = -1 };
            time.IsChannelEnable = true;
            var timeOff = new SpiderChannelLimitList { nChannel = 10, nFlag = (int)SpiderLimitBitType.timeAlarmLow };
            limits.EnableNewLimits = true;
            limits.dicChanID2ListOfLimitList[-3] = new List<SpiderChannelLimitList> { twoCurves };
            limits.dicChanID2ListOfLimitList[10] = new List<SpiderChannelLimitList> { time, timeOff };
            limits.dicIndex2ListOfChanElem[twoCurves.GetElemListIndex()] = new List<SpiderChannelLimitElem>
            {
                new SpiderChannelLimitElem { fStartFreq = 5, fEndFreq = 50, fStartVal = -1, fEndVal = -2, fStartHighVal = 1, fEndHighVal = 2 },
            };

            byte[] buf = VCSHelper.GetDSPFormatChannelLimitProfile(limits);

            // Header 32, main region: the two-curve list and its point as a low and a high record
            // (24 + 2 * 16); time region: its own 32-byte header and the enabled time list (24).
            Assert.Equal(144, buf.Length);
            Assert.Equal(new[] { 144, 2, 56 }, Ints(buf, 0, 12, 24));
            // Channel -3 folds to 11; 1 point of two curves is 32 bytes.
            Assert.Equal(new[] { 11, 1, 3, 32 }, Ints(buf, 32, 36, 40, 44));
            Assert.Equal(new[] { 5f, 50f, -1f, -2f, 5f, 50f, 1f, 2f }, Floats(buf, 56, 60, 64, 68, 72, 76, 80, 84));
            Assert.Equal(new[] { 56, 1, 56 }, Ints(buf, 88, 88 + 12, 88 + 24));
            // Channel 10 folds to 2; with new limits on, code 4 carries its negative bound.
            Assert.Equal(new[] { 2, 0, 4 }, Ints(buf, 120, 124, 128));
            Assert.Equal(-1f, F(buf, 132));
        }

        [Fact]
        public void VcsImageSectionRules()
        {
            var stop = new SpiderEvent(SpiderEventType.UserPressStop, SpiderActionType.StopEvent);
            stop.ActionList.Add(new SpiderAction { actionType = SpiderActionType.SendNetMessage, NetMessage = "hello" });
            var info = new VCSStructInfo
            {
                nVcsType = 8,
                harmonicNumber = 3,
                // A chamber entry given first is sent last; only the entries before it are timed.
                scheduleList = new List<ScheduleEntry>
                {
                    new ScheduleEntry { s_type = ScheduleEntryType.SDT_HH_SMOOTH_CTL, param0 = 30, param1 = 1 },
                    new ScheduleEntry { s_type = ScheduleEntryType.SDT_LEVEL_EVENT, param0 = 60 },
                },
                eventList = new List<SpiderEvent> { stop },
                // Two MIMO profiles: their count rides in the type word's upper half.
                mimoProfileNum = 2,
                mimoProfileElemList = new List<List<ProfileElemDsp>>
                {
                    new List<ProfileElemDsp> { new ProfileElemDsp { fFreq = 10 } },
                    new List<ProfileElemDsp> { new ProfileElemDsp { fFreq = 30 } },
                },
                mimoProfileRMS = new List<float> { 1, 2 },
                // A compress-rate table goes with type 2 only, a DC-offset table with 2 and 8.
                compressRates = new List<CompressRateElemDSP> { new CompressRateElemDSP { fFreq = 1 } },
                dcOffsets = new List<DCOffsetElemDSP> { new DCOffsetElemDSP { fDCTarget = 0.5f } },
            };

            byte[] image = VCSHelper.GetDSPFormatVCSStruct(info);

            Assert.Equal(8 | 2 << 16, I(image, 4));
            int schedule = 64, events = schedule + 200, profile = events + 120, dcOffset = profile + 144 + 48;
            Assert.Equal(dcOffset + 36, image.Length);
            // Type word; event, profile, compress-rate and DC-offset sizes.
            Assert.Equal(new[] { 8 | 2 << 16, 32 + 32 + 48 + 8, 2 * 72, 0, 16 + 20 }, Ints(image, 4, 12, 16, 48, 52));
            // The harmonic number and where the chamber entries begin go in the schedule header.
            Assert.Equal(new[] { 3, 1, (int)ScheduleEntryType.SDT_LEVEL_EVENT, (int)ScheduleEntryType.SDT_HH_SMOOTH_CTL },
                Ints(image, schedule + 12, schedule + 16, schedule + 24, schedule + 24 + 88));
            Assert.Equal(60f, F(image, schedule + 8));
            // The stop action of the user-stop event is dropped; the message follows the action
            // records, padded to 4 bytes.
            Assert.Single(stop.ActionList);
            Assert.Equal(new[] { 1, (int)SpiderActionType.SendNetMessage }, Ints(image, events + 36, events + 64));
            Assert.Equal("hello\0\0\0", System.Text.Encoding.ASCII.GetString(image, events + 112, 8));
            // Two profile blocks, each with its own header and RMS; the DC-offset table last.
            Assert.Equal(new[] { 1f, 10f, 2f, 30f }, Floats(image, profile + 24, profile + 32, profile + 72 + 24, profile + 72 + 32));
            Assert.Equal(36, I(image, dcOffset));
            Assert.Equal(0.5f, F(image, dcOffset + 16 + 4));
        }

        [Fact]
        public void ShockImageWithoutALimitedProfile()
        {
            // Shock on random: one block of the raw points, padded; the random profile goes as
            // the pretest section after the second output.
            var info = new VCSStructInfo
            {
                shockProfile = ThreePointShock(ShockType.ShockOnRandom),
                profileElemList = new List<ProfileElemDsp> { new ProfileElemDsp { fFreq = 20, fProfile = 0.1f } },
            };

            byte[] image = VCSHelper.GetDSPFormatVCSStructForShock(info);

            int profile = 64, pretest = profile + 48 + 48;
            Assert.Equal(pretest + 72 + 28, image.Length);
            Assert.Equal(new[] { 48, 72, 48, 72, 1 }, Ints(image, 16, 36, profile, pretest, pretest + 8));
            Assert.Equal(new[] { 0f, 10f, 0f, 0f }, Floats(image, profile + 32, profile + 36, profile + 40, profile + 44));
            Assert.Equal(0.1f, F(image, pretest + 36));

            // A time-domain replication file has no profile here: an empty header stands in.
            info = new VCSStructInfo { shockProfile = new ShockElementInfo { sType = ShockType.TDR } };
            image = VCSHelper.GetDSPFormatVCSStructForShock(info);
            Assert.Equal(new[] { 32, 32 }, Ints(image, 16, 64));
            Assert.Equal(64 + 32 + 48 + 28, image.Length);
        }

        [Fact]
        public void RandomModuleHostFillsTheCommonModule()
        {
            var host = new VCSRandomModuleHost { inputSignal1 = 101, noise = 7, nSinePretestBlockSize = 4096 };

            byte[] buf = VCSHelper.GetVCSModuleHost(host);

            // 144 words from offset 0: the first, the 50th and the last.
            Assert.Equal(576, buf.Length);
            Assert.Equal(new[] { 101, 7, 4096 }, Ints(buf, 0, 49 * 4, 572));
        }

        // The controller's run parameters as floats: 376 bytes, written by byte offset.
        static float[] RunParams(params (int at, object value)[] fields)
        {
            var floats = new float[94];
            Buffer.BlockCopy(Bytes(376, fields), 0, floats, 0, 376);
            return floats;
        }

        [Fact]
        public void RunParametersReadFromTheControllerFloats()
        {
            // Head (4 ints), pre-test block at 16, run block at 48, five run-log records at 176.
            float[] raw = RunParams((0, 1), (8, 5), (12, 376), (16, 2), (20, 0.75f), (48, 1), (88, 80f),
                (104, 3600.0), (120, 125.5f), (176, 12.5), (176 + 24, 4.25f), (176 + 4 * 40 + 36, 9f));

            VCSParamsDSP p = VCSHelper.GetVCSParamsStructure(raw);

            Assert.Equal(new[] { 1, 5, 376, 2, 1 }, new[] { p.nCheckNum1, p.nSysType, p.nSize, p.pre.nPreStatus, p.run.nRunStatus });
            Assert.Equal(new[] { 0.75f, 80f, 125.5f }, new[] { p.pre.fRMS, p.GetLevel(), p.run.fFreq });
            Assert.Equal(3600.0, p.run.dTotalTime);
            Assert.Equal(5, p.runlog.Length);
            Assert.Equal(12.5, p.runlog[0].sys_time);
            Assert.Equal(new[] { 4.25f, 9f }, new[] { p.runlog[0].data, p.runlog[4].fDemandValue });
        }

        [Fact]
        public void CheckValueSelectsTheMultiShakerBlocks()
        {
            // Without the check value the bytes are the pre-test block and the multi-shaker
            // blocks stay empty.
            VCSParamsDSP p = VCSHelper.GetVCSParamsStructure(RunParams((16, 3), (20, 50f)));
            Assert.Equal(new[] { 3, 0 }, new[] { p.pre.nPreStatus, p.mtwrPre.nStatus });
            Assert.Equal(0f, p.GetLevel(true));

            // With it, the pre-test block is read from byte 16 and the run block from byte 48.
            p = VCSHelper.GetVCSParamsStructure(RunParams((0, 0x12345678), (16, 3), (20, 50f), (44, 7f),
                (48, 0.5f), (48 + 7 * 4, 0.25f), (80, 1.5f), (112, 2.5f), (144, 600.0), (160, 30.0), (168, 0.125f), (172, 4)));

            Assert.Equal(new[] { 3, 4 }, new[] { p.mtwrPre.nStatus, p.mtwrRun.nRunLogLen });
            Assert.Equal(new[] { 50f, 7f, 0.5f, 0.25f, 1.5f, 2.5f, 0.125f },
                new[] { p.GetLevel(true), p.mtwrPre.fDispPeak, p.mtwrRun.fDrive[0], p.mtwrRun.fDrive[7], p.mtwrRun.fControl[0], p.mtwrRun.fTarget[0], p.mtwrRun.fRMSError });
            Assert.Equal(new[] { 600.0, 30.0 }, new[] { p.mtwrRun.dTotalTime, p.mtwrRun.dFullLevelTime });
        }

        [Fact]
        public void DisplayMessageReadBlockByBlock()
        {
            // 22 header words, then PID output 32, schedule 192, profile 40, raw data 408, frame
            // buffer 59424, run log 408, logic status 64, PID debug 272, extended status 148,
            // extended raw data 128, extended frame header 32, PLC raw data 1376.
            const int pid = 88, schedule = pid + 32, profile = schedule + 192, raw = profile + 40, frame = raw + 408,
                runLog = frame + 59424, logic = runLog + 408, debug = logic + 64, logicEx = debug + 272,
                exRaw = logicEx + 148, exFrame = exRaw + 128, plc = exFrame + 32;
            byte[] msg = Bytes(plc + 1376, (0, 1), (60, 8), (84, 2), (pid + 28, 33.5f), (schedule + 8, 1000.0), (schedule + 40, 6),
                // The schedule's current entry: 88 bytes after the entry counters.
                (schedule + 52, (int)ScheduleEntryType.SDT_DWELL_ENTRY), (schedule + 52 + 8, 2), (schedule + 52 + 84, 9.5f),
                (schedule + 140, 3), (schedule + 152, 20.0), (schedule + 188, 55.5f), (profile + 36, -5f), (raw + 404, 61f),
                (frame + 8, 0.5), (frame + 59420, 7f), (runLog + 8 + 9 * 40 + 24, 4f), (logic + 60, 11), (debug + 184, 2.5),
                (debug + 264, 19), (logicEx + 144, 0x8000), (exRaw + 64, 45f), (exFrame + 8, 0.25), (plc + 1372, 1));

            var disp = new DISPTEMPHUMI();
            disp.ToStruct(msg);

            Assert.Equal(new[] { 1u, 8u, 2u }, new[] { disp.bRunning, disp.nSignalStatus[7], disp.nHumiArrow });
            Assert.Equal(ScheduleEntryType.SDT_DWELL_ENTRY, disp.scheduleData.curEntry.s_type);
            Assert.Equal(new[] { 6, 2, 3, 11, 19, 0x8000, 1 }, new[] { disp.scheduleData.nTotalEntry, disp.scheduleData.curEntry.param0,
                disp.scheduleData.nTotalLoop, disp.logicStatus.nReserved, disp.pidDebug.nReserved[18], disp.logicStatusEx.nPLCDIStatus[15], disp.plcRawData.nRawAlarm[143] });
            Assert.Equal(new[] { 33.5f, 9.5f, 55.5f, -5f, 61f, 7f, 4f, 45f }, new[] { disp.pidOutput.fDehumCalcPercent, disp.scheduleData.curEntry.fparam9,
                disp.scheduleData.fHumiValue, disp.profileData.fHumiLowAbort, disp.rawData.fHumiValue[15], disp.frameBuffer.pDehumPIDOutFrame[511],
                disp.runLog.runlog[9].data, disp.exRawData.fHumiValue[0] });
            Assert.Equal(new[] { 1000.0, 20.0, 0.5, 2.5, 0.25 }, new[] { disp.scheduleData.nScheduleStartTime, disp.scheduleData.nCurEntryBeginTime,
                disp.frameBuffer.dbDelta, disp.pidDebug.dbDehumSwitchTime, disp.exFrameHeader.dbDelta });

            // A message cut short fails rather than leaving the last block half read.
            Assert.Throws<ArgumentException>(() => new DISPTEMPHUMI().ToStruct(new byte[msg.Length - 1]));
        }

        [Fact]
        public void MessageStructsRoundTripAtTheirWireSizes()
        {
            var test = new SPIDER101TEST { nVersion = 2, nDate = 20240131, Name = new byte[16] };
            System.Text.Encoding.UTF8.GetBytes("Chamber A").CopyTo(test.Name, 0);
            var testBack = new SPIDER101TEST();
            testBack.ToStruct(test.ToBuffer());
            Assert.Equal(40, test.ToBuffer().Length);
            Assert.Equal(20240131, testBack.nDate);
            Assert.Equal("Chamber A", testBack.GetName());

            var param = new TEMPHUMIPARAM { nSPS = 5, fComp3CoolBypassOver = 1.25f, nScheduleTimeByVib = 1 };
            byte[] paramBuf = param.ToBuffer();
            var paramBack = new TEMPHUMIPARAM();
            paramBack.ToStruct(paramBuf);
            Assert.Equal(66 * 4, paramBuf.Length);
            Assert.Equal(new[] { 5, 1 }, Ints(paramBuf, 8 * 4, 65 * 4));
            Assert.Equal(1.25f, paramBack.fComp3CoolBypassOver);

            var pidCtl = new PIDControl { fCalcInterval = 0.2f, fAutoCoolTypeBigRate = 3f };
            var pidCtlBack = new PIDControl();
            pidCtlBack.ToStruct(pidCtl.ToBuffer());
            Assert.Equal(40, pidCtl.ToBuffer().Length);
            Assert.Equal(3f, pidCtlBack.fAutoCoolTypeBigRate);

            // Padding before three of the PID debug doubles: the last reserved word ends at 268.
            var debug = new PID_CALC_DEBUG { dbCoolSwitchTime = 1.5, nReserved = new int[19] };
            debug.nReserved[18] = 4;
            byte[] debugBuf = debug.ToBuffer();
            Assert.Equal(272, debugBuf.Length);
            Assert.Equal(1.5, BitConverter.ToDouble(debugBuf, 152));
            Assert.Equal(4, I(debugBuf, 264));

            var frame = new RAWDATAFRAMEBUFFER { nFrameSize = 512 };
            var frameBack = new RAWDATAFRAMEBUFFER();
            frameBack.ToStruct(frame.ToBuffer());
            Assert.Equal(512, frameBack.nFrameSize);
            Assert.Equal(512, frameBack.pTempBuffer.Length);

            var log = new RUNLOG_IN_101 { nRunlogNum = 1, runlog = new RunLogDSP[10] };
            log.runlog[0].sys_time = 3.25;
            var logBack = new RUNLOG_IN_101();
            logBack.ToStruct(log.ToBuffer());
            Assert.Equal(3.25, logBack.runlog[0].sys_time);
        }

        [Fact]
        public void StorageCardFileEntry()
        {
            var file = new SD_FILE_INFO { pPath = new byte[255], nLen = 1536, nIsDIR = 0, ftime = 1234 };
            System.Text.Encoding.UTF8.GetBytes("/sd/run1.dat").CopyTo(file.pPath, 0);

            byte[] buf = file.ToBuffer();
            var back = new SD_FILE_INFO();
            back.ToStruct(buf);

            // The path, one byte of padding, the length at 256, then three words.
            Assert.Equal(272, buf.Length);
            Assert.Equal(new[] { 1536, 1234 }, Ints(buf, 256, 264));
            Assert.Equal("/sd/run1.dat", back.GetPath());
            Assert.Equal("1234", back.GetDate());
            Assert.Equal("1.5KB", back.GetSize());
            Assert.Equal("", new SD_FILE_INFO().GetPath());
            // Each unit starts strictly above the one before.
            Assert.Equal("1024.0B", new SD_FILE_INFO { nLen = 1024 }.GetSize());
            Assert.Equal("1024.0KB", new SD_FILE_INFO { nLen = 1024 * 1024 }.GetSize());
            Assert.Equal("3.0MB", new SD_FILE_INFO { nLen = 3 * 1024 * 1024 }.GetSize());
        }

        // Group offsets in the packed logic parameters: the 56-byte head, then each group at its
        // full count (records of 72 or 64 bytes).
        const int TsAt = 56, PidAt = 10744, EvtAt = 12792, OutputRateAt = 29176, ExAlarmAt = 31224,
            TempPressAt = 35320, ExDiAt = 37368, PlcDiAt = 83448, LogicSize = 120312;

        static Spider101_LOGIC_PARAMS SomeLogicParams()
        {
            var p = new Spider101_LOGIC_PARAMS();
            p.Initialize();
            p.TS_Param[0].fAlarm = 85f;
            p.TAlarm_Param[7].nOutIndex = 3;
            p.HAlarm_Param[1].dSignalDelayBeginTime = 2.5;
            p.PROG_Param[31].HT = 1.5f;
            p.IS_Param[0].fHysteresis = 0.5f;
            p.OS_Param[2].fOS_HighSP = 150f;
            p.INPUT_Param[4].value = 12f;
            p.PID_Param[0].fD = 0.25f;
            p.EVT_Param[255].nOutIndex = 9;
            p.OutputRate_Param[0].fRate = 40f;
            p.Ex_Alarm_Param[63].fAlarm = -20f;
            p.Temp_Press_Param[0].value1 = 6f;
            p.EX_DI_Param[639].nInputID = 639;
            p.PLC_DI_Param[511].value = 1.5f;
            return p;
        }

        [Fact]
        public void LogicParametersRoundTrip()
        {
            byte[] buf = SomeLogicParams().ToBuffer();

            Assert.Equal(LogicSize, buf.Length);
            // The head holds each group's count.
            Assert.Equal(new[] { 8, 256, 512, 9, 639 }, Ints(buf, 0, 32, 52, EvtAt + 255 * 64 + 44, ExDiAt + 639 * 72 + 8));
            Assert.Equal(new[] { 85f, 0.25f, 40f, 1.5f }, Floats(buf, TsAt + 8, PidAt + 48, OutputRateAt + 8, PlcDiAt + 511 * 72 + 12));

            var back = new Spider101_LOGIC_PARAMS();
            back.Initialize();
            back.ToStruct(buf);

            Assert.Equal(2.5, back.HAlarm_Param[1].dSignalDelayBeginTime);
            Assert.Equal(new[] { 3, 9, 639 }, new[] { back.TAlarm_Param[7].nOutIndex, back.EVT_Param[255].nOutIndex, back.EX_DI_Param[639].nInputID });
            Assert.Equal(new[] { 85f, 1.5f, 0.5f, 150f, 12f, 0.25f, 40f, -20f, 6f, 1.5f }, new[] { back.TS_Param[0].fAlarm, back.PROG_Param[31].HT,
                back.IS_Param[0].fHysteresis, back.OS_Param[2].fOS_HighSP, back.INPUT_Param[4].value, back.PID_Param[0].fD, back.OutputRate_Param[0].fRate,
                back.Ex_Alarm_Param[63].fAlarm, back.Temp_Press_Param[0].value1, back.PLC_DI_Param[511].value });
        }

        [Fact]
        public void ShorterBuffersAreTheOlderLayouts()
        {
            byte[] full = SomeLogicParams().ToBuffer();
            Func<int, byte[]> cut = n => { var b = new byte[n]; Buffer.BlockCopy(full, 0, b, 0, n); return b; };
            var read = new Spider101_LOGIC_PARAMS();
            read.Initialize();
            read.OutputRate_Param[0].fRate = -1f;
            read.Ex_Alarm_Param[63].fAlarm = -1f;
            read.PLC_DI_Param[511].value = -1f;

            // Ends after the events: the later groups keep their values.
            read.ToStruct(cut(OutputRateAt));
            Assert.Equal(9, read.EVT_Param[255].nOutIndex);
            Assert.Equal(-1f, read.OutputRate_Param[0].fRate);

            // Ends after the output rates.
            read.ToStruct(cut(ExAlarmAt));
            Assert.Equal(40f, read.OutputRate_Param[0].fRate);
            Assert.Equal(-1f, read.Ex_Alarm_Param[63].fAlarm);

            // Ends after the extra digital inputs.
            read.ToStruct(cut(PlcDiAt));
            Assert.Equal(-20f, read.Ex_Alarm_Param[63].fAlarm);
            Assert.Equal(639, read.EX_DI_Param[639].nInputID);
            Assert.Equal(-1f, read.PLC_DI_Param[511].value);

            // No layout ends inside the alarm, temperature-pressure and extra-input groups.
            Assert.Throws<ArgumentException>(() => read.ToStruct(cut(TempPressAt)));
        }

        [Fact]
        public void TiCalibrationRecordsRoundTrip()
        {
            var cal = new SpiderTICalibration { nVersion = 1, nTime = 1700000000 };
            cal.Initialize();
            cal.Element[15].fOffset = -0.5f;
            byte[] calBuf = cal.ToBuffer();
            var calBack = new SpiderTICalibration();
            calBack.ToStruct(calBuf);

            // Eight words, then 16 channels of gain and offset; a new channel has unity gain.
            Assert.Equal(32 + 16 * 8, calBuf.Length);
            Assert.Equal(16, I(calBuf, 20));
            Assert.Equal(new[] { 1f, -0.5f }, Floats(calBuf, 32, 32 + 15 * 8 + 4));
            Assert.Equal(1700000000, calBack.nTime);
            Assert.Equal(new[] { 1f, -0.5f }, new[] { calBack.Element[15].fGain, calBack.Element[15].fOffset });

            var offset = new SpiderTICalibrationOffset { nCurrentOut = 3 };
            offset.Initialize();
            offset.Element[2].fOffset = 0.125f;
            byte[] offsetBuf = offset.ToBuffer();
            var offsetBack = new SpiderTICalibrationOffset();
            offsetBack.ToStruct(offsetBuf);

            // Six words, then one offset per channel, all zero when new.
            Assert.Equal(24 + 16 * 4, offsetBuf.Length);
            Assert.Equal(0.125f, F(offsetBuf, 24 + 2 * 4));
            Assert.Equal(new[] { 3, 16 }, new[] { offsetBack.nCurrentOut, offsetBack.nTempNum });
            Assert.Equal(new[] { 0.125f, 0f }, new[] { offsetBack.Element[2].fOffset, offsetBack.Element[15].fOffset });
        }

        [Fact]
        public void TiValidateRecordAndItsNoteSlots()
        {
            var v = new SPIDER80TIValidate();
            v.Initialize();
            v.Element[15].humiPoint.measureValue = 49.5f;
            string[] texts = { "Li Wei", "Model 1520A", "SN-0042", "R-7", "2024-01-31", "Maker", "T-9", "23.5", "45", "yearly check" };
            int[] slots = { 0, 16, 48, 64, 80, 96, 112, 128, 144, 160 };
            for (int i = 0; i < slots.Length; i++)
                System.Text.Encoding.UTF8.GetBytes(texts[i]).CopyTo(v.valiNote, slots[i]);

            byte[] buf = v.ToBuffer();
            var back = new SPIDER80TIValidate();
            back.ToStruct(buf);

            // Ten words, 16 channels of two 16-byte points, then the 256-byte note.
            Assert.Equal(40 + 16 * 32 + 256, buf.Length);
            Assert.Equal(SPIDER80TIValidate.ByteSize, buf.Length);
            Assert.Equal(new[] { 10, 8, 2 }, new[] { back.nTempNum, back.nHumiNum, back.nCurrentOut });
            Assert.Equal(49.5f, F(buf, 40 + 15 * 32 + 16 + 4));
            Assert.Equal(49.5f, back.Element[15].humiPoint.measureValue);
            Assert.Equal(new[] { "Li Wei", "Model 1520A", "SN-0042", "R-7", "Maker", "T-9", "23.5", "45", "yearly check" }, new[] { back.Operator,
                back.MeterModel, back.MeterSN, back.ReportNO, back.MeterManufacturer, back.MeterTraceNO, back.AmbientTemperature, back.RelativeHumidity, back.Desc });
            Assert.Equal(new DateTime(2024, 1, 31), back.MeterCalibrationTime);
            // An empty date slot reads as the base time.
            back.valiNote = new byte[256];
            Assert.Equal(CommonConstant.BaseTime, back.MeterCalibrationTime);
        }

        [Fact]
        public void TiDisplayMessageAndHeaders()
        {
            // 20 words and the begin time (88), raw data 408, frame buffer: 32 + 4 * 2048 + 17 *
            // 8192 + 4 * 2048, run log: count and 5 records at 8.
            const int raw = 88, frame = raw + 408, runLog = frame + 155680;
            byte[] msg = Bytes(runLog + 208, (0, 1), (28, 77), (76, 4), (80, 1.5e9), (raw + 4, 2), (raw + 408 - 4, 30f), (frame + 8, 0.1),
                (frame + 16, 2048), (frame + 32 + 4 * 2048 + 17 * 8192 - 4, 21.5f), (frame + 155680 - 4, -1f), (runLog, 5), (runLog + 8 + 4 * 40 + 24, 6f));

            var disp = new DISPLAY_TEMPHUMI_TI();
            disp.ImportFromDSPFormat(msg);

            Assert.Equal(new[] { 1, 77, 4, 2, 2048, 5 }, new[] { disp.bRunning, disp.nRunlog, disp.nRunStep, disp.rawData.nHumiControlCh,
                disp.frameBuffer.nFrameSize, disp.runLog.nRunlogNum });
            Assert.Equal(new[] { 1.5e9, 0.1 }, new[] { disp.dbBeginTime, disp.frameBuffer.dbDelta });
            Assert.Equal(new[] { 30f, 21.5f, -1f, 6f }, new[] { disp.rawData.fHumiValue[15], disp.frameBuffer.pTempFramePV15[2047],
                disp.frameBuffer.pReserve7[511], disp.runLog.runlog[4].data });

            var head = new DSP_HEAD_BUFFER_INPUT_TI { nAddr_Display = 0x1000, nSize_Reserved9 = 64 };
            byte[] headBuf = head.ExportToDSPFormat();
            var headBack = new DSP_HEAD_BUFFER_INPUT_TI();
            headBack.ImportFromDSPFormat(headBuf);
            Assert.Equal(new[] { 128, 0x1000, 64 }, new[] { headBuf.Length, I(headBuf, 24), headBack.nSize_Reserved9 });

            var display = new DISPLAYHEADER_TI { bCalibration = 0x8000, nTempDisp_Mask = 5, nReserved10 = 2.5f };
            byte[] displayBuf = display.ExportToDSPFormat();
            var displayBack = new DISPLAYHEADER_TI();
            displayBack.ImportFromDSPFormat(displayBuf);
            Assert.Equal(new[] { 88, 0x8000, 5 }, new[] { displayBuf.Length, I(displayBuf, 44), displayBack.nTempDisp_Mask });
            Assert.Equal(2.5f, displayBack.nReserved10);

            var log = new RUNLOG_IN_TI { nRunlogNum = 1, runlog = new RunLogDSP[5] };
            log.runlog[0].fCtrlValue = 0.75f;
            byte[] logBuf = log.ToBuffer();
            var logBack = new RUNLOG_IN_TI();
            logBack.ToStruct(logBuf);
            Assert.Equal(208, logBuf.Length);
            Assert.Equal(0.75f, logBack.runlog[0].fCtrlValue);
        }
    }
}
