/*
 * Pairs enum values with display text for selection lists, and adds reflection-based helpers that
 * turn any enum into names, descriptions or an int-to-name dictionary. Each list class derives
 * from EnumString<T> and passes three things to init in its constructor: a count, a value array
 * and a name array. Most classes take both arrays from ConstantEnumList, while TimeStatsTypeList
 * and ESM_NonLinearCorrection declare their own. The last class sorts shaker-table configuration
 * types by axis and direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Every list here follows this pattern: the count comes from the value array, and the name
    /// array is laid out in the same order as the values.
    /// </summary>
    public class AlertNotifyTypeList : EnumString<AlertNotifyType>
    {
        public AlertNotifyTypeList()
        {
            init(ConstantEnumList.alertNotifyTypes.Length, ConstantEnumList.alertNotifyTypes, ConstantEnumList.alertNotifyTypeNames);
        }
    }

    public class TCSTest_DwellDirectionOptionList : EnumString<TCSTest_DwellDirectionOption>
    {
        public TCSTest_DwellDirectionOptionList()
        {
            init(ConstantEnumList.tcsTest_DwellDirectionOptions.Length, ConstantEnumList.tcsTest_DwellDirectionOptions, ConstantEnumList.tcsTest_DwellDirectionOptionNames);
        }
    }

    public class TCSTest_DwellTimeOptionList : EnumString<TCSTest_DwellTimeOption>
    {
        public TCSTest_DwellTimeOptionList()
        {
            init(ConstantEnumList.tcsTest_DwellTimeOptions.Length, ConstantEnumList.tcsTest_DwellTimeOptions, ConstantEnumList.tcsTest_DwellTimeOptionNames);
        }
    }

    public class SineOscDriveModeList : EnumString<SineOscDriveMode>
    {
        public SineOscDriveModeList()
        {
            init(ConstantEnumList.sineOscDriveModes.Length, ConstantEnumList.sineOscDriveModes, ConstantEnumList.sineOscDriveModeNames);
        }
    }

    public class SineOscSweepTypeList : EnumString<SineOscSweepType>
    {
        public SineOscSweepTypeList()
        {
            init(ConstantEnumList.sineOscSweepTypes.Length, ConstantEnumList.sineOscSweepTypes, ConstantEnumList.sineOscSweepTypeNames);
        }
    }

    public class SineOscSweepDirectionList : EnumString<SineOscSweepDirection>
    {
        public SineOscSweepDirectionList()
        {
            init(ConstantEnumList.sineOscSweepDirections.Length, ConstantEnumList.sineOscSweepDirections, ConstantEnumList.sineOscSweepDirectionNames);
        }
    }

    public class SineMeasurementStrategyList : EnumString<SineMeasurementStrategy>
    {
        public SineMeasurementStrategyList()
        {
            init(ConstantEnumList.sineMeasurementStrategies.Length, ConstantEnumList.sineMeasurementStrategies, ConstantEnumList.sineMeasurementStrategyNames);
        }
    }

    public class SineSweepSpeedUnitList : EnumString<SineSweepSpeedUnit>
    {
        public SineSweepSpeedUnitList()
        {
            init(ConstantEnumList.sineSweepSpeedUnits.Length, ConstantEnumList.sineSweepSpeedUnits, ConstantEnumList.sineSweepSpeedUnitNames);
        }
    }

    public class SineOscDrivePeakOptionList : EnumString<SineOscDrivePeakOption>
    {
        public SineOscDrivePeakOptionList()
        {
            init(ConstantEnumList.sineOscDrivePeakOptions.Length, ConstantEnumList.sineOscDrivePeakOptions, ConstantEnumList.sineOscDrivePeakOptionNames);
        }
    }

    public class SineOscFrequencyOptionList : EnumString<SineOscFrequencyOption>
    {
        public SineOscFrequencyOptionList()
        {
            init(ConstantEnumList.sineOscFrequencyOptions.Length, ConstantEnumList.sineOscFrequencyOptions, ConstantEnumList.sineOscFrequencyOptionNames);
        }
    }

    public class SineOscStepSineDurationUnitList : EnumString<SineOscStepSineDurationUnit>
    {
        public SineOscStepSineDurationUnitList()
        {
            init(ConstantEnumList.sineOscStepSineDurationUnits.Length, ConstantEnumList.sineOscStepSineDurationUnits, ConstantEnumList.sineOscStepSineDurationUnitNames);
        }
    }

    public class SineOscBetweenFreqMethodList : EnumString<SineOscBetweenFreqMethod>
    {
        public SineOscBetweenFreqMethodList()
        {
            init(ConstantEnumList.sineOscBetweenFreqMethods.Length, ConstantEnumList.sineOscBetweenFreqMethods, ConstantEnumList.sineOscBetweenFreqMethodNames);
        }
    }

    public class TimeStatsTypeList : EnumString<TimeStatsType>
    {
        /// <summary>
        /// Each of the seven values has its label at the same index in TimeStatsTypeNames, e.g.
        /// PEAK_PEAK at index 6 pairs with "PEAK-PEAK". A new entry must be inserted at the same
        /// position in both arrays.
        /// </summary>
        public static readonly TimeStatsType[] TimeStatsTypes = new TimeStatsType[]{TimeStatsType.Block_Time_Signals, TimeStatsType.RMS, TimeStatsType.MAX, TimeStatsType.MIN, TimeStatsType.MEAN,
                                                                              TimeStatsType.PEAK,TimeStatsType.PEAK_PEAK};
        public static readonly string[] TimeStatsTypeNames = new string[]{"Block Time Signals", "RMS", "MAX", "MIN", "MEAN", "PEAK", "PEAK-PEAK"};
        public TimeStatsTypeList()
        {
            init(TimeStatsTypes.Length, TimeStatsTypes, TimeStatsTypeNames);
        }
    }
    public static class EnumExtendHelper
    {
       
        /// <summary>
        /// Returns the text of the member's DescriptionAttribute when it has one, and the member
        /// name from ToString otherwise.
        /// </summary>
        public static string ToDescriptionName(this Enum eEnum)
        {
            Type type = eEnum.GetType();
            // For a value that matches no single member, such as an undefined number or a
            // combination of flags, ToString gives digits or a comma-separated list. GetMember
            // then finds nothing, and that plain text is returned.
            var memInfo = type.GetMember(eEnum.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                // Only the first DescriptionAttribute found on the member is used.
                var attrs = memInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
                if (attrs != null && attrs.Length > 0)
                    return ((System.ComponentModel.DescriptionAttribute)attrs[0]).Description;
            }
            return eEnum.ToString();
        }

        /// <summary>
        /// Lists the name of every member of eEnum's type in Enum.GetValues order; the value of
        /// eEnum itself only selects the type.
        /// </summary>
        public static List<string> ToStringList(this Enum eEnum)
        {
            return Enum.GetValues(eEnum.GetType()).Cast<Enum>().Select(d => d.ToString()).ToList();
        }

        public static Dictionary<int,string> ToDictionary(this Enum eEnum)
        {
            // Each member's name is parsed back to its value and unboxed to int, so this needs an
            // enum whose underlying type is int; any other underlying type throws
            // InvalidCastException at the cast. For example, a member Low = 2 becomes the pair (2,
            // "Low").
            var lstItem = Enum.GetValues(eEnum.GetType()).Cast<Enum>().Select(
              d => new IdNamePair<int, string>(
                   (int)Enum.Parse(eEnum.GetType(), Enum.GetName(eEnum.GetType(), d)),
                   d.ToString())).ToList();
           
            // Two members that share one number produce the same key, and Enumerable.ToDictionary
            // throws ArgumentException on a duplicate key.
            return lstItem.ToDictionary(c => c.ID, c => c.Name);
        }

        /// <summary>
        /// Builds the same mapping as ToDictionary, but labels each value through
        /// ToDescriptionName, so a member without a Description falls back to its name. The
        /// int-only cast and the duplicate-key exception apply here too.
        /// </summary>
        public static Dictionary<int, string> ToDictionaryDescription(this Enum eEnum)
        {
            var lstItem = Enum.GetValues(eEnum.GetType()).Cast<Enum>().Select(
              d => new IdNamePair<int, string>(
                   (int)Enum.Parse(eEnum.GetType(), Enum.GetName(eEnum.GetType(), d)),
                   d.ToDescriptionName())).ToList();

            return lstItem.ToDictionary(c => c.ID, c => c.Name);
        }
    }

    /// <summary>
    /// Its arrays are private and hold only IEC751 and Custom, so any other NonLinearCorrection
    /// value is absent from what init receives.
    /// </summary>
    public class ESM_NonLinearCorrection : EnumString<NonLinearCorrection>
    {
        //if you want combobox list to show different to enum to write like this "Windows.DataType", "All","MIL-STD-1553", 
        //then you can write ESMToDisplay to mapping Sqlsever value to GUI
        //then use DisplayToESM to mapping GUI value to Sqlserver value.
        private static readonly NonLinearCorrection[] arrValue = new NonLinearCorrection[] { NonLinearCorrection.IEC751, NonLinearCorrection.Custom };
        private static readonly string[] arrString = new string[] { "IEC 751/IEC60751", "Custom" };
        public ESM_NonLinearCorrection()
        {
            init(arrValue.Length, arrValue, arrString);
        }
    }

    /// <summary>
    /// Any value not named in a method returns false from that method.
    /// </summary>
    public static class MIMOShakerTableConfigTypeExtension
    {
        /// <summary>
        /// Both push-pull values also pass IsReverseDirection, so every reverse-direction type is a
        /// Y-axis type as well.
        /// </summary>
        public static bool IsYAxis(this MIMOShakerTableConfigType type)
        {
            return type == MIMOShakerTableConfigType.MESADualPushPush ||
                   type == MIMOShakerTableConfigType.MESATriplePushPush ||
                   type == MIMOShakerTableConfigType.MESADualPushPull1 ||
                   type == MIMOShakerTableConfigType.MESADualPushPull2;
        }

        /// <summary>
        /// The two vertical layouts share no value with the IsYAxis set, so no type is both Y-axis
        /// and Z-axis.
        /// </summary>
        public static bool IsZAxis(this MIMOShakerTableConfigType type)
        {
            return type == MIMOShakerTableConfigType.MESADualVertical ||
                   type == MIMOShakerTableConfigType.MESATripleVertical;
        }

        public static bool IsReverseDirection(this MIMOShakerTableConfigType type)
        {
            return type == MIMOShakerTableConfigType.MESADualPushPull1 ||
                type == MIMOShakerTableConfigType.MESADualPushPull2;
        }
    }
}
