/*
 * Tests for two groups of code: balance jobs (buffer round trip, step lookup, radius sharing,
 * vector math, RPM stability, lever-arm scaling, unit encoding) and serializable settings
 * (copying, comparing, Base64 parsing). Each test builds its own objects, mostly from DemoJob or a
 * default constructor, so the tests share no state and can run in any order. The expected numbers
 * come from the defaults that SetDefaultData writes, so changing those defaults means changing
 * these tests too.
 */
using System;
using System.Drawing;
using System.Linq;
using Common;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    public class BalanceTests
    {
        /// <summary>
        /// A two-plane job on SetDefaultData's values. BalancePar is read, changed and assigned
        /// back, so the change reaches the job even if the property hands out a copy.
        /// </summary>
        static BalanceData DemoJob()
        {
            var job = new BalanceData();
            job.SetDefaultData();
            BalanceParam param = job.BalancePar;
            param.nPlaneNum = 2;
            param.weightUnit = "Ounce";
            param.lengthUnit = "mm";
            job.BalancePar = param;
            return job;
        }

        [Fact]
        public void BalanceJobRoundTripsThroughItsBuffer()
        {
            BalanceData job = DemoJob();
            job.ProjectName = "Fan";
            job.CurStep = 3;
            job.CurRPM = 1500f;

            // Struct2Buffer fills pBuffer, and BufferToStruct reads it into a fresh job, so every
            // value checked below has made the full trip through the bytes.
            job.Struct2Buffer();
            byte[] buffer = job.pBuffer;
            var copy = new BalanceData();
            copy.BufferToStruct(buffer);

            // Header: 4 GUIDs, 2 texts of 64 UTF-16 units, 16 four-byte values, 2 one-byte flags;
            // parameters 9 ints; display reference 7 ints and 4 units of 64 UTF-16 units;
            // 2 trials, 8 readings and 4 results of 20, 16 and 20 bytes.
            int size = (4 * 16 + 2 * 128 + 16 * 4 + 2) + 9 * 4 + (7 * 4 + 4 * 128) + 2 * 20 + 8 * 16 + 4 * 20;
            // The sum works out to 386 + 36 + 540 + 40 + 128 + 80 = 1210 bytes.
            Assert.Equal(size, buffer.Length);
            // The buffer opens with the job's GUID in System.Guid byte order.
            Assert.Equal(job.Guid.ToString(), new Guid(buffer.Take(16).ToArray()).ToString());
            Assert.Equal(size, copy.FileSize);
            Assert.Equal(job.CreateTime, copy.CreateTime);
            Assert.Equal("Fan", copy.ProjectName);
            Assert.Equal(1500f, copy.CurRPM);
            // The name comes back lowercase because the unit is stored as an enum value, not as
            // text.
            Assert.Equal("ounce", copy.BalancePar.weightUnit);
            // The default job holds two trials, eight readings and four results, and no
            // coefficients.
            Assert.Equal(new[] { 2, 8, 4, 0 }, new[] { copy.BnTrialData.Count, copy.BnVibrationData.Count, copy.BnResultData.Count, copy.BnCoefData.Count });
            // With two planes, step 3 and plane 2 select a reading from the default data.
            var reading = (VibrationData)copy.GetCurStepData(2);
            Assert.Equal(eBalancePlane.SecondPlane, reading.plane);
            Assert.Equal(1.87f, reading.fMag);
            Assert.Equal(124f, reading.fPhase);
        }

        [Fact]
        public void LoadedFlagHoldsUntilTheJobIsInitialized()
        {
            BalanceData job = DemoJob();
            job.IsLoadedData = true;
            Assert.True(job.IsLoadedData);
            // Initialize clears the loaded flag even though nothing else in the job was touched.
            job.Initialize(1);
            Assert.False(job.IsLoadedData);
        }

        [Fact]
        public void CurrentStepDataFollowsPlaneCountAndStep()
        {
            BalanceData job = DemoJob();

            // With two planes, step 4 is a trial, step 6 a result, and step 14 lies past the last
            // step.
            job.CurStep = 4;
            Assert.Equal(100f, ((TrialData)job.GetCurStepData(1)).fMass);
            job.CurStep = 6;
            Assert.Equal(45.3f, ((ResultData)job.GetCurStepData(1)).fAngle);
            job.CurStep = 14;
            Assert.Null(job.GetCurStepData(1));

            // With one plane the steps shift: step 4 is already a result, plane 2 has no data, and
            // step 12 is out of range.
            job.PlaneNumber = eBalancePlaneNum.One;
            job.CurStep = 4;
            Assert.IsType<ResultData>(job.GetCurStepData(1));
            Assert.Null(job.GetCurStepData(2));
            job.CurStep = 12;
            Assert.Null(job.GetCurStepData(1));
        }

        [Fact]
        public void UnifyRadiusGivesResultsTheTrialRadiusOfTheirPlane()
        {
            BalanceData job = DemoJob();
            // The trial is copied, changed and written back into the list.
            TrialData second = job.BnTrialData[1];
            second.fRadius = 2.5f;
            job.BnTrialData[1] = second;

            job.UnifyRadius();
            // The results alternate between planes, so each takes the radius of its own plane's
            // trial: 1, 2.5, 1, 2.5.
            Assert.Equal(new[] { 1f, 2.5f, 1f, 2.5f }, job.BnResultData.Select(r => r.fRadius));

            BalanceParam param = job.BalancePar;
            param.nPlaneNum = 1;
            job.BalancePar = param;
            // With one plane, every result takes the first trial's radius of 1.
            job.UnifyRadius();
            Assert.All(job.BnResultData, r => Assert.Equal(1f, r.fRadius));
        }

        [Fact]
        public void VectorsAddInCartesianAndMultiplyInPolarForm()
        {
            var east = new Vector { mag = 1, angle = 0 };
            var north = new Vector { mag = 1, angle = 90 };

            // (1, 0) + (0, 1) = (1, 1), which is √2 at 45°. The difference (1, -1) comes out at
            // 315°, so angles are kept in [0, 360).
            Vector sum = east + north;
            Vector difference = east - north;
            // Magnitudes multiply and angles add: 2 · 3 = 6, and 30 + 350 = 380 wraps to 20.
            // Division gives 4 / 2 = 2 and 30 - 90 = -60, which wraps to 300.
            Vector product = new Vector { mag = 2, angle = 30 } * new Vector { mag = 3, angle = 350 };
            Vector quotient = new Vector { mag = 4, angle = 30 } / new Vector { mag = 2, angle = 90 };

            Assert.Equal(Math.Sqrt(2), sum.mag, 9);
            Assert.Equal(45, sum.angle, 9);
            // Neither a computed sum nor a vector built from polar values is flagged orthogonal.
            Assert.False(sum.bOrth);
            Assert.False(east.bOrth);
            Assert.Equal(315, difference.angle, 9);
            Assert.Equal(6, product.mag, 9);
            Assert.Equal(20, product.angle, 9);
            Assert.Equal(2, quotient.mag, 9);
            Assert.Equal(300, quotient.angle, 9);
        }

        [Fact]
        public void SplitResolvesAVectorAlongTwoDirections()
        {
            Vector a, b;
            // 2√2 at 45° splits into 2 along 0° and 2 along 90°, and b takes the second direction
            // as its angle.
            new Vector { mag = 2 * Math.Sqrt(2), angle = 45 }.Split(0, 90, out a, out b);
            Assert.Equal(2, a.mag, 9);
            Assert.Equal(2, b.mag, 9);
            Assert.Equal(90, b.angle);

            // (1, 0) = m1·(cos 60, sin 60) + m2·(cos 120, sin 120) gives m1 = 1, m2 = -1.
            new Vector { mag = 1, angle = 0, bOrth = true }.Split(60, 120, out a, out b);
            Assert.Equal(1, a.mag, 9);
            // A part that points against its direction comes back as a negative magnitude instead
            // of a flipped angle.
            Assert.Equal(-1, b.mag, 9);
        }

        [Fact]
        public void RpmCountsAsStableOnlyWhenFiveSamplesAgreeWithinOnePercent()
        {
            var controller = new BalanceController();
            controller.Balance_ResetRPMBuffer();
            foreach (float rpm in new[] { 1000f, 1001f, 999f, 1002f })
                controller.Balance_InsertRPMBuffer(rpm);
            // Four samples are too few, so no stable RPM is reported yet.
            Assert.True(float.IsNaN(controller.Balance_GetRPM()));

            controller.Balance_InsertRPMBuffer(1000f);
            // The fifth sample makes the mean (1000 + 1001 + 999 + 1002 + 1000) / 5 = 1000.4.
            Assert.Equal(1000.4f, controller.Balance_GetRPM(), 3);

            // The sixth sample replaces the first: 1001 is 19 away from 1020, over 1% of 1004.4.
            controller.Balance_InsertRPMBuffer(1020f);
            // fCurRPM still takes the new mean, (1001 + 999 + 1002 + 1000 + 1020) / 5, even though
            // Balance_GetRPM reports NaN.
            Assert.Equal(1004.4f, controller.fCurRPM, 3);
            Assert.True(float.IsNaN(controller.Balance_GetRPM()));
        }

        [Fact]
        public void SinglePlaneMachineScalesTheReadingByItsLeverArms()
        {
            var machine = new BalanceMachineStruct { MachineType = BalanceMachineStructType.M1_M2, LengthX = 1, LengthY = 3 };

            // The values match 2 · (1 + 3) / 3 for a reading on the first input and 3 · (1 + 3) /
            // 1 for one on the second. When both are given, the first input wins.
            Assert.Equal(new[] { 8.0 / 3, 0 }, machine.CalculateSignalPanel(2, null));
            Assert.Equal(new[] { 12.0, 0 }, machine.CalculateSignalPanel(null, 3));
            Assert.Equal(new[] { 8.0 / 3, 0 }, machine.CalculateSignalPanel(2, 3));

            machine.MachineType = BalanceMachineStructType.M1_M2_;
            // The other machine type gives zero for the same readings.
            Assert.Equal(new[] { 0.0, 0 }, machine.CalculateSignalPanel(2, 3));
        }

        [Fact]
        public void BalanceParamStoresUnitNamesAsEnumValues()
        {
            var param = new BalanceParam { nPlaneNum = 1, weightUnit = "LB", lengthUnit = "Inch", nAvgNum = 8 };
            var buffer = new byte[param.Size];
            int offset = 0;

            // 9 ints make 36 bytes. Mixed-case names such as "LB" and "Inch" are accepted and
            // stored as enum ints at bytes 4 and 8.
            param.StructToBuffer(buffer, ref offset);
            Assert.Equal(36, offset);
            Assert.Equal((int)BalanceWeightUnit.lb, BitConverter.ToInt32(buffer, 4));
            Assert.Equal((int)BalanceLengthUnit.inch, BitConverter.ToInt32(buffer, 8));

            var read = new BalanceParam();
            offset = 0;
            read.BufferToStruct(buffer, ref offset);
            // A read sets bLoad and returns the unit names in lowercase.
            Assert.True(read.bLoad);
            Assert.Equal("lb", read.weightUnit);
            Assert.Equal("inch", read.lengthUnit);
            Assert.Equal(8, read.nAvgNum);

            param.weightUnit = "kg";
            offset = 0;
            // A name with no matching unit makes the write throw, and a null name makes
            // GetWeightUnit throw.
            Assert.Throws<ArgumentException>(() => param.StructToBuffer(buffer, ref offset));
            param.weightUnit = null;
            Assert.Throws<ArgumentNullException>(() => param.GetWeightUnit());
        }
    }

    public class SerializableSettingsTests
    {
        [Fact]
        public void SettingIsCopiedComparedAndParsedBack()
        {
            var source = new TimeFormatSetting { Precision = TimePrecision.Seconds, DateTimeType = DateTimeType.Absolute, AbsoluteTimeType = AbsoluteTimeType.UTC };
            var target = new TimeFormatSetting();

            // A default setting differs from the source. After CopyFrom they compare equal, and
            // IsEqual(null) is false.
            Assert.False(target.IsEqual(source));
            target.CopyFrom(source);
            Assert.True(target.IsEqual(source));

            TimeFormatSetting parsed;
            // Object2Base64String and TryParse round-trip the setting.
            Assert.True(TimeFormatSetting.TryParse(Utils.Object2Base64String(source), out parsed));
            Assert.True(parsed.IsAbsoluteUTC);
            Assert.True(parsed.IsEqual(source));
            Assert.False(parsed.IsEqual(null));
        }

        /// <summary>
        /// The helper fails if changed equals a default T, so each caller moves every stored value
        /// away from its default.
        /// </summary>
        static void AssertCopyMakesEqual<T>(T changed) where T : SerializableObject<T>, new()
        {
            var target = new T();
            Assert.False(target.IsEqual(changed));
            target.CopyFrom(changed);
            Assert.True(target.IsEqual(changed));
        }

        [Fact]
        public void CopyFromCarriesEveryStoredValue()
        {
            AssertCopyMakesEqual(new ColorFormatSetting { LineWidth = 3, ChartTextColor = Color.Red, ChartBackColor = Color.Black, FirstCursorColor = Color.Yellow, SecondCursorColor = Color.Orange, SweepCursorColor = Color.Gray });
            AssertCopyMakesEqual(new CustomNotationSetting { Type = DigitNotationType.ScientificNotation, XAxisDigits = 5, YAxisDigits = 6, YTemAxisDigits = 7, YHumAxisDigits = 8, ParametersDigits = 9, UseCustomSetting = true });
            AssertCopyMakesEqual(new AxisGridSetting { X = PlotGridType.Full, Y = PlotGridType.Major, Z = PlotGridType.Full });
            AssertCopyMakesEqual(new PrePostTailCompensationSetting { PreTailWidth = 0.1, PreTailHeight = 0.2, PostTailWidth = 0.3, PostTailHeight = 0.4 });
        }

        [Fact]
        public void SrsTeParamClampsOnCopyAndComparesWithinRelativeTolerance()
        {
            var source = new SRSTeCalcParam { Standard = SRSTeCalcStandard.MILSTD810G, CalculateTE = true, CalculateTe = true, TeRMSAvgTime = 0.5, TeCrestFactorAvgTime = 0.15, TeNoiseFloor = 0.008 };
            var target = new SRSTeCalcParam();

            // CopyFrom clamps TeRMSAvgTime from 0.5 to 0.2, and IsEqual still reports the two as
            // equal.
            target.CopyFrom(source);
            Assert.Equal(0.2, target.TeRMSAvgTime);
            Assert.True(target.IsEqual(source));

            // A relative change of 1e-6 counts as equal, but 0.0081 is about 1.25% off and does
            // not.
            target.TeNoiseFloor = 0.008 * (1 + 1e-6);
            Assert.True(target.IsEqual(source));
            target.TeNoiseFloor = 0.0081;
            Assert.False(target.IsEqual(source));
        }

        [Fact]
        public void NotationListKeepsOnlyThePartsThatParse()
        {
            string first = Utils.Object2Base64String(new CustomNotationSetting { XAxisDigits = 5 });
            string second = Utils.Object2Base64String(new CustomNotationSetting { YAxisDigits = 7 });
            string other = Utils.Object2Base64String(new AxisGridSetting());

            // Parts are comma-separated. Empty text, text that is not a setting, and a setting of
            // another type are dropped, and the valid parts keep their order.
            var list = CustomNotationSetting.GetCustomNotationSettingList(first + ",,not a setting," + other + "," + second);

            Assert.Equal(2, list.Count);
            Assert.Equal(5, list[0].XAxisDigits);
            Assert.Equal(7, list[1].YAxisDigits);
            // A null list gives an empty result rather than throwing.
            Assert.Empty(CustomNotationSetting.GetCustomNotationSettingList(null));
        }

        [Fact]
        public void TryParseRefusesTextThatIsNotASerializedSetting()
        {
            string text = Utils.Object2Base64String(new TimeFormatSetting());
            AxisGridSetting parsed;

            // TryParse fails on empty text, non-Base64 text, a truncated payload and a different
            // setting type.
            Assert.False(AxisGridSetting.TryParse("", out parsed));
            Assert.False(AxisGridSetting.TryParse("not*base64", out parsed));
            Assert.False(AxisGridSetting.TryParse(text.Substring(0, 40), out parsed));
            Assert.False(AxisGridSetting.TryParse(text, out parsed));
            // After a failed parse the out value is null.
            Assert.Null(parsed);
        }
    }
}
