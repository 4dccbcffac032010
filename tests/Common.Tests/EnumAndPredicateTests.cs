/*
 * xUnit tests that pin down how enum label lists, filter sampling rates, a renamable enum map,
 * data-type and colour lookups, mode and layout predicates and a property-sorting type converter
 * behave. Each test builds its own instances or calls static lookups, so the tests need no shared
 * state and no run order. The reflection test finds every concrete `EnumString<T>` subclass with a
 * parameterless constructor, using `BaseEnumString` to reach the closed generic base. It then
 * checks that each `Values`/`Names` pair round-trips through both `Find` overloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Common;
using Common.Spider;
using Xunit;

namespace Common.Tests
{
    public class EnumAndPredicateTests
    {
        [Fact]
        public void LabelListsFindValuesAndLabelsBothWays()
        {
            var platforms = new ESM_DatabasePlatforms();

            Assert.Equal("SQL Server Compact Edition", platforms.Find(DatabasePlatformType.SQLServerCe));
            Assert.Equal(DatabasePlatformType.SQLServer2012, platforms.Find("SQL Server 2012"));
            // The Ex variant is expected to return a key-style string naming the enum type and
            // value, not the display label "MySQL".
            Assert.Equal("EnumString_DatabasePlatformType_MySQL", platforms.GetUIStringEx(DatabasePlatformType.MySQL));
            // `Rate51_2K` converts to 51200 Hz, so kilohertz rates come back in hertz;
            // `Rate15_625Hz` keeps its fraction.
            Assert.Equal(51200f, ConstantEnumList.GetFilterSamplingRate(SampleRateType.Rate51_2K));
            Assert.Equal(15.625f, ConstantEnumList.GetFilterSamplingRate(SampleRateType.Rate15_625Hz));

            var pairs = ConstantEnumList.GetEnumPairs(ConstantEnumList.vcsOverlapRatioTypes, ConstantEnumList.vcsOverlapRatioNames);
            // Four pairs come back, so index 3 is the last pair.
            Assert.Equal(4, pairs.Count);
            Assert.Equal(Tuple.Create(VCSOverlapRatioType.Overlap875, "87.5%"), pairs[3]);

            // The constructor's config type changes the labels: under `VCS_Random` a
            // remaining-time value reads as elapsed level time, and under `VCS_Shock` remaining
            // test time is counted in pulses.
            var status = new DisplayStatusTypeList(MeasurementConfigType.VCS_Random);
            Assert.Equal("Elapsed Level (Time)", status.Find(DisplayStatusType.RemainingRunEntryTime));
            Assert.Equal("Remaining (Pulses)", new DisplayStatusTypeList(MeasurementConfigType.VCS_Shock).Find(DisplayStatusType.RemainingTestTime));
        }

        [Fact]
        public void EveryLabelListPairsEachValueWithItsLabel()
        {
            // Types that don't derive from `EnumString<>` get a null `Base` and are dropped by the
            // next `Where`.
            var lists = typeof(EnumString<>).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => new { Type = t, Base = BaseEnumString(t) })
                .Where(x => x.Base != null)
                .ToList();
            // Guards against a scan that finds nothing, which would let the loop below pass with
            // no checks.
            Assert.True(lists.Count > 100);

            foreach (var list in lists)
            {
                object instance = Activator.CreateInstance(list.Type);
                // Values and Names are read through the closed base by reflection because each
                // list has a different element type.
                var values = (Array)list.Base.GetProperty("Values").GetValue(instance);
                var names = (string[])list.Base.GetProperty("Names").GetValue(instance);
                if (values == null)
                    continue;   // filled later by one of its Init calls
                Type valueType = values.GetType().GetElementType();
                // The array's element type selects the `Find(T)` overload; the string overload is
                // looked up separately.
                var byValue = list.Base.GetMethod("Find", new[] { valueType });
                var byName = list.Base.GetMethod("Find", new[] { typeof(string) });

                for (int i = 0; i < values.Length; i++)
                {
                    string where = list.Type.Name + "[" + i + "]";
                    // Every stored value must be a declared member of its enum, so a stray cast
                    // number fails here.
                    Assert.True(Enum.IsDefined(valueType, values.GetValue(i)), where);
                    Assert.Equal(names[i], byValue.Invoke(instance, new[] { values.GetValue(i) }));
                    // A label shared by two values finds the first of them.
                    Assert.Equal(values.GetValue(Array.IndexOf(names, names[i])), byName.Invoke(instance, new object[] { names[i] }));
                }
            }

            // This list's labels are Chinese text, and the enum member name `Masss` is used as it
            // stands.
            var quantities = new MeasurementQuantityListSTI();
            Assert.Equal("电阻", quantities.Find(MeasurementQuantityType.Resistance));
            Assert.Equal(MeasurementQuantityType.Masss, quantities.Find("质量"));
        }

        [Fact]
        public void FilterTypesPairEveryLabelWithItsValue()
        {
            var pairs = ConstantEnumList.GetEnumPairs(ConstantEnumList.filterTypes, ConstantEnumList.filterTypeNames);

            // `AllPass` is the last pair from the constant arrays, and `FilterTypeList` must give
            // the same label for it.
            Assert.Equal(Tuple.Create(_FilterType.AllPass, "All Pass(No Band Filter)"), pairs.Last());
            Assert.Equal("All Pass(No Band Filter)", new FilterTypeList().Find(_FilterType.AllPass));
        }

        /// <summary>
        /// Walks the whole base chain, so an indirect subclass such as `A : B`, `B :
        /// EnumString&lt;Foo&gt;` still yields `EnumString&lt;Foo&gt;`; returns null when no
        /// ancestor is a closed `EnumString&lt;&gt;`.
        /// </summary>
        static Type BaseEnumString(Type t)
        {
            for (Type b = t.BaseType; b != null; b = b.BaseType)
                if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(EnumString<>))
                    return b;
            return null;
        }

        [Fact]
        public void FilterRatesMatchTheirLabelsAndStepDownTheLadder()
        {
            // Rates are computed in the same order as `FilterSamplingRateTypes`, so index i lines
            // up with label i.
            var rates = ConstantEnumList.FilterSamplingRateTypes.Select(ConstantEnumList.GetFilterSamplingRate).ToArray();
            var labels = ConstantEnumList.FilterSamplingRateSource;

            Assert.Equal(labels.Length, rates.Length);
            for (int i = 0; i < rates.Length; i++)
            {
                bool kilo = labels[i].EndsWith("KHz");
                // "KHz" is stripped before "Hz" because "Hz" is inside "KHz"; the other order
                // would leave a "K" that fails to parse. For example, "51.2KHz" becomes 51.2 ×
                // 1000 = 51200. The invariant culture keeps "." as the decimal point on any
                // machine.
                double fromLabel = double.Parse(labels[i].Replace("KHz", "").Replace("Hz", ""), CultureInfo.InvariantCulture) * (kilo ? 1000 : 1);
                // Compared to 3 decimal places to absorb float-to-double rounding.
                Assert.Equal(fromLabel, rates[i], 3);
            }
            // Below 100 Hz each rate is the one above it divided by 1.25 or 1.28.
            for (int i = Array.IndexOf(ConstantEnumList.FilterSamplingRateTypes, SampleRateType.Rate100Hz); i + 1 < rates.Length; i++)
            {
                double step = rates[i] / rates[i + 1];
                Assert.True(Math.Abs(step - 1.25) < 0.002 || Math.Abs(step - 1.28) < 0.002, labels[i + 1] + ": " + step);
            }
            // An undeclared value yields NaN rather than an exception.
            Assert.True(float.IsNaN(ConstantEnumList.GetFilterSamplingRate((SampleRateType)99)));
        }

        [Fact]
        public void NameAdapterMissesAndMismatchedPairs()
        {
            // The adapter overrides the label of MySQL alone; other values keep their built-in
            // labels.
            var platforms = new ESM_DatabasePlatforms
            {
                NameAdapter = new Dictionary<DatabasePlatformType, string> { { DatabasePlatformType.MySQL, "My SQL" } }
            };

            Assert.Equal("My SQL", platforms.Find(DatabasePlatformType.MySQL));
            // Both the adapted label and the built-in name map back to the same value.
            Assert.Equal(DatabasePlatformType.MySQL, platforms.Find("My SQL"));
            Assert.Equal(DatabasePlatformType.MySQL, platforms.Find("MySQL"));
            platforms.SkipCheckNameAdapterIfFound = true;
            // With the flag set, value lookup skips the adapter and returns the built-in label.
            Assert.Equal("MySQL", platforms.Find(DatabasePlatformType.MySQL));

            // `FindEx` reports misses through its flag, giving an empty string or the enum default
            // with false.
            Assert.Equal(Tuple.Create("", false), platforms.FindEx((DatabasePlatformType)77));
            Assert.Equal(Tuple.Create(default(DatabasePlatformType), false), platforms.FindEx("Oracle"));
            // A null name returns the default value instead of throwing.
            Assert.Equal(default(DatabasePlatformType), platforms.Find(null));
            Assert.Equal("", platforms.GetUIString("Oracle"));

            // Arrays of different lengths, or null values, give an empty list rather than an
            // exception.
            Assert.Empty(ConstantEnumList.GetEnumPairs(new[] { _FilterType.AllPass }, new string[0]));
            Assert.Empty(ConstantEnumList.GetEnumPairs<int>(null, new string[0]));
        }

        [Fact]
        public void MappableEnumRenamesAndLooksUp()
        {
            var map = new MappableEnum<DIOSignalType>();
            // Before any mapping, names equal the enum member names.
            Assert.Equal("HL", map.MapName(DIOSignalType.HL));

            // The array overload renames members in order; the second name here maps back to
            // `HLH`.
            map.SetMapping(new[] { "low-high-low", "high-low-high" });
            map.SetMapping(DIOSignalType.DS, "detect");
            // An empty mapping leaves the member's own name in place, as the `IS` check below
            // shows.
            map.SetMapping(DIOSignalType.IS, "");

            Assert.Equal(DIOSignalType.HLH, map.MapValue("high-low-high"));
            Assert.Equal("detect", map.MapName(DIOSignalType.DS));
            Assert.Equal("IS", map.MapName(DIOSignalType.IS));
            Assert.Equal("LH", map.Names[2]);
            // `Assert.Throws` needs the exact type `Exception`, so a derived exception type would
            // fail this check.
            Assert.Throws<Exception>(() => map.MapValue("LHL"));
            // A non-enum type argument fails in the constructor.
            Assert.Throws<Exception>(() => new MappableEnum<int>());
        }

        [Fact]
        public void DataTypesAndChartColours()
        {
            Assert.Equal(typeof(short), DDCDataTypeManager.ToStandardType(DDC_DataType.cli_DDC_Int16));
            Assert.Equal(typeof(string), DDCDataTypeManager.ToStandardType(DDC_DataType.cli_DDC_String));
            // A data-type value outside the known cases maps to null rather than throwing.
            Assert.Null(DDCDataTypeManager.ToStandardType((DDC_DataType)30));

            // Negative and out-of-range indices still return a colour.
            Assert.Equal(Color.Purple, ColorRotator.GetColor(-3));
            Assert.Equal(Color.Blue, ColorRotator.GetColor(9));
            // DeepPink gets the colour (10, 255, 17), and White gets Black.
            Assert.Equal(Color.FromArgb(10, 255, 17), ColorRotator.GetBoradColor(Color.DeepPink));
            Assert.Equal(Color.Black, ColorRotator.GetBoradColor(Color.White));

            var rotator = new ColorRotator();
            // Each read of `NextColor` advances the rotator; the first eight reads equal `COLORS`
            // in order, and the ninth gives Green.
            var colours = Enumerable.Range(0, 9).Select(i => rotator.NextColor).ToArray();
            Assert.Equal(ColorRotator.COLORS, colours.Take(8));
            Assert.Equal(Color.Green, colours[8]);
            // An index past the palette still yields a colour; `NextChannelColor` is read after
            // that.
            rotator.NextColorIndex = 20;
            Assert.Equal(Color.Green, rotator.NextColor);
            Assert.Equal(Color.DarkMagenta, rotator.NextChannelColor);
        }

        [Fact]
        public void ModeLayoutAndTypePredicates()
        {
            Assert.True(SoftwareMode.SPIDER_VCS_SIM.IsVCS());
            Assert.True(SoftwareMode.SPIDER_VCS_SIM.IsSimulation());
            Assert.Equal("VCS_SIM", SoftwareMode.SPIDER_VCS_SIM.GetShortName());
            Assert.True(SoftwareMode.COCO_VDS.IsVDCOrVDS());
            Assert.True(SoftwareMode.GRS.IsTimeStampMode());
            Assert.False(SoftwareMode.SPIDER_TDA.IsTimeStampMode());
            Assert.True(SoftwareMode.SPIDER_RCM.IsSubTestType(MeasurementConfigTypeEx.DSA_OrderTracking));
            // The type string follows the code, not the member name: SQLServer2005 is expected to
            // give "SQLite".
            Assert.Equal("SQL Server", DatabasePlatformType.SQLServer2019.ToTypeString());
            Assert.Equal("SQLite", DatabasePlatformType.SQLServer2005.ToTypeString());
            Assert.True(ChartViewLayout.MDAScope.IsEMA());
            Assert.True(ChartViewLayout.WeightData.IsRotorBalance());
            Assert.True(AnalysisType.SweepSine.IsSine());
            Assert.False(AnalysisType.Undefined.IsSine());
            Assert.True(ModuleType.ModuleRectSGShear.IsRosetteModuleType());
            Assert.True(ModuleType.ModuleRPMTraceShear.IsRPMTraceModuleType());
            Assert.True(StrainGageBridgeType.Half_2.IsHalfBridge());
            Assert.False(StrainGageBridgeType.Half_2.IsFullBridge());
        }

        [Fact]
        public void SubTestTypesDependOnTheModeAndOverload()
        {
            Assert.True(SoftwareMode.SPIDER_TDA.IsSubTestType(MeasurementConfigTypeEx.DSA_FFT));
            Assert.False(SoftwareMode.SPIDER_TDA.IsSubTestType(MeasurementConfigTypeEx.DSA_Acoustic));
            // The two overloads differ: `DSA_Acoustic` counts as a TDA sub-test in
            // `MeasurementConfigType` but not in `MeasurementConfigTypeEx`.
            Assert.True(SoftwareMode.SPIDER_TDA.IsSubTestType(MeasurementConfigType.DSA_Acoustic));
            Assert.True(SoftwareMode.SPIDER_THM.IsSubTestType(MeasurementConfigTypeEx.THV_THC));
            Assert.False(SoftwareMode.SPIDER_THM.IsSubTestType(MeasurementConfigTypeEx.THV_Random));
            Assert.True(SoftwareMode.SPIDER_VCS.IsSubTestType(MeasurementConfigType.VCS_Random));
            Assert.False(SoftwareMode.SPIDER_VCS.IsSubTestType(MeasurementConfigType.THV_Random));
            Assert.True(SoftwareMode.SPIDER_THV.IsSubTestType(MeasurementConfigType.THV_Random));
            Assert.True(SoftwareMode.SPIDER_THV.IsSubTestType(MeasurementConfigType.THV_SineOscillator));
            Assert.False(SoftwareMode.SPIDER_VCS.IsSubTestType(MeasurementConfigType.THV_SineOscillator));
            Assert.False(SoftwareMode.SPIDER_SSQ.IsSubTestType(MeasurementConfigTypeEx.DSA_FFT));
            Assert.False(SoftwareMode.GRS.IsSubTestType(MeasurementConfigType.CSA_FFT));
        }

        [Fact]
        public void FamiliesByNameAndAppGuids()
        {
            Assert.True(SoftwareMode.SPIDER_IPTOOL.IsSpider());
            Assert.False(SoftwareMode.GRS.IsSpider());
            Assert.True(SoftwareMode.COCO_REALTIME.IsCoCo());
            Assert.False(SoftwareMode.SPIDER_TDA.IsShowStartPage());
            Assert.True(SoftwareMode.SPIDER_DSA.IsShowStartPage());
            Assert.False(SoftwareMode.FECT_CalibrationTool.IsShowLogin());
            Assert.True(SoftwareMode.FECT_CalibrationTool.IsSpiderOrFECTCalibrationTool());
            Assert.False(SoftwareMode.SPIDER_TDA.IsSupportCloud());

            // Spider and CoCo modes append "_" and the mode name to their family GUID, while PA
            // uses its GUID bare.
            Assert.Equal(CommonConstant.SPIDER_SINGLETON_GUID + "_SPIDER_DSA", SoftwareMode.SPIDER_DSA.GetAppUniqueGUID());
            Assert.Equal(CommonConstant.COCO_SINGLETON_GUID + "_COCO_VDC", SoftwareMode.COCO_VDC.GetAppUniqueGUID());
            Assert.Equal(CommonConstant.PA_SINGLETON_GUID, SoftwareMode.PA.GetAppUniqueGUID());
            // `GetSoftwareModeAppGUID` is a separate lookup from `GetAppUniqueGUID`; GRS maps to
            // the EDM singleton GUID.
            Assert.Equal(CommonConstant.EDM_VibrationVisualization_GUID, SoftwareMode.Vibration_Visualization.GetSoftwareModeAppGUID());
            Assert.Equal(CommonConstant.EDM_SINGLETON_GUID, SoftwareMode.GRS.GetSoftwareModeAppGUID());
        }

        [Fact]
        public void EachLayoutBelongsToOneGroupAndModuleRangesHold()
        {
            foreach (ChartViewLayout layout in Enum.GetValues(typeof(ChartViewLayout)))
            {
                // Counts group memberships, so a layout in none or in two of the three groups
                // fails.
                int groups = (layout.IsEMA() ? 1 : 0) + (layout.IsRotorBalance() ? 1 : 0) + (layout.IsDataGrid() ? 1 : 0);
                Assert.True(groups == 1, layout.ToString());
            }

            Assert.True(ModuleType.ModuleRPMTrace.IsRPMTraceModuleType());
            Assert.True(ModuleType.ModuleRPMTraceStrain.IsRPMTraceModuleType());
            Assert.False(ModuleType.ModuleCycleCount.IsRPMTraceModuleType());
            // `IsModuleNullEx` is true for the strain gage module but false for the rosette
            // module.
            Assert.True(ModuleType.ModuleStrainGage.IsModuleNullEx());
            Assert.False(ModuleType.ModuleRosette.IsModuleNullEx());
            Assert.True(ModuleType.ModuleTempHum.IsTempHumModule());
            Assert.True(StrainGageBridgeType.Quarter_1.IsQuarterBridge());
            Assert.False(StrainGageBridgeType.Full_1.IsQuarterBridge());
        }

        /// <summary>
        /// The converter attribute makes `TypeDescriptor` return properties sorted by their order
        /// attributes.
        /// </summary>
        [TypeConverter(typeof(PropertySorter))]
        public class Ordered
        {
            [PropertyOrder(2)] public int Second { get; set; }
            [PropertyOrder(1)] public int First { get; set; }
            public int Zulu { get; set; }
            public int Alpha { get; set; }
            /// <summary>
            /// This order comes from an `OrderItem` value instead of a number, and it sorts after
            /// the order 2 entries.
            /// </summary>
            [PropertyOrderEx(OrderItem.Recording_Type)] public int Fifth { get; set; }
            [PropertyOrder(2)] public int Also2 { get; set; }
            [PropertyOrder(-1)] public int Before { get; set; }
        }

        [Fact]
        public void PropertiesComeInTheirPropertyOrder()
        {
            var item = new Ordered();
            TypeConverter converter = TypeDescriptor.GetConverter(item);
            var names = converter.GetProperties(item).Cast<PropertyDescriptor>().Select(p => p.Name);

            Assert.True(converter.GetPropertiesSupported());
            // Before (-1) comes first, then Alpha and Zulu, which have no attribute and sort by
            // name. First (1) follows, then Also2 and Second, whose tie at 2 is broken by name,
            // and Fifth comes last.
            Assert.Equal(new[] { "Before", "Alpha", "Zulu", "First", "Also2", "Second", "Fifth" }, names);

            Assert.Equal(typeof(OrderItem), TypeHelper.GetType("Common.OrderItem"));
            // An unknown type name gives null rather than an exception.
            Assert.Null(TypeHelper.GetType("Common.NoSuchType"));
            // 0.25 is exact in binary, so converting it to double must keep exactly 0.25.
            Assert.Equal(0.25, PrecisionTransform.FloatToDouble(0.25f));
        }
    }
}
