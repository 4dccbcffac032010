/*
 * Pairs each control button type with its display label and picks which buttons a measurement
 * configuration offers. The constructor gives the base class 16 types and 16 labels, matched by
 * position. GetControlButtonNames turns a chosen subset back into labels through the base class's
 * Find. Random, sine and shock systems each get a fixed subset in display order, and any other
 * configuration gets null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    public class MSCControlButtonTypeList : EnumString<MSCControlButtonType>
    {
        /// <summary>
        /// Tests random first, then sine, then shock, so a type that passes more than one check
        /// gets the first matching subset. A type that matches none yields null rather than an
        /// empty sequence.
        /// </summary>
        public IEnumerable<MSCControlButtonType> GetControlButtonTypes(MeasurementConfigType configType)
        {
            if (MeasurementConfigTypeExtension.IsRandomSystem(configType)) 
            {
                return randomButtonTypes;
            }
            else if (MeasurementConfigTypeExtension.IsSineSystem(configType)) 
            {
                return sineButtonTypes;
            }
            else if (MeasurementConfigTypeExtension.IsShock(configType)) 
            {
                return shockButtonTypes;
            }
            return null;
        }

        /// <summary>
        /// Passes the null through for unmatched configurations. Otherwise Select is deferred, so
        /// the labels are looked up only when the result is enumerated.
        /// </summary>
        public IEnumerable<string> GetControlButtonNames(MeasurementConfigType configType)
        {
            var types = GetControlButtonTypes(configType);
            return types != null ? types.Select(t => Find(t)) : null;
        }

        public MSCControlButtonTypeList()
        {
            // The two arrays must keep the same length and order, so adding a type means adding
            // its label at the same index.
            init(mscControlButtonTypes.Length, mscControlButtonTypes, mscControlButtonNames);
        }

        static readonly MSCControlButtonType[] mscControlButtonTypes = new MSCControlButtonType[]
        {
            MSCControlButtonType.SetLevel,
            MSCControlButtonType.LevelUp,
            MSCControlButtonType.LevelDown,
            MSCControlButtonType.RestoreLevel,
            MSCControlButtonType.ResetAverage,
            MSCControlButtonType.NextScheduleEntry,
            MSCControlButtonType.SetFrequency,
            MSCControlButtonType.Record,
            MSCControlButtonType.Pause,
            MSCControlButtonType.SaveSignal,
            MSCControlButtonType.HoldSweep,
            MSCControlButtonType.ReleaseSweep,
            MSCControlButtonType.UpSweep,
            MSCControlButtonType.DownSweep,
            MSCControlButtonType.IncSpeed,
            MSCControlButtonType.DecSpeed,
        };

        /// <summary>
        /// Labels are matched by position; for example, index 12 is UpSweep, shown as "Sweep up".
        /// </summary>
        static readonly string[]  mscControlButtonNames = new string[]
        {
            "Set level",
            "Level up",
            "Level down",
            "Restore level",
            "Reset average",
            "Next entry",
            "Set frequency",
            "Record",
            "Pause",
            "Save signal",
            "Hold sweep",
            "Release sweep",
            "Sweep up",
            "Sweep down",
            "Inc. speed",
            "Dec. speed",
        };

        /// <summary>
        /// Eight buttons for random systems, with no frequency or sweep controls and no Record.
        /// </summary>
        static readonly MSCControlButtonType[] randomButtonTypes = new MSCControlButtonType[]
        {
            MSCControlButtonType.SetLevel,
            MSCControlButtonType.LevelUp,
            MSCControlButtonType.LevelDown,
            MSCControlButtonType.RestoreLevel,
            MSCControlButtonType.ResetAverage,
            MSCControlButtonType.NextScheduleEntry,
            MSCControlButtonType.Pause,
            MSCControlButtonType.SaveSignal
        };

        /// <summary>
        /// Fifteen buttons for sine systems, adding frequency and sweep controls. Record is the
        /// only type in the master list that is left out.
        /// </summary>
        static readonly MSCControlButtonType[] sineButtonTypes = new MSCControlButtonType[]
        {
            MSCControlButtonType.SetLevel,
            MSCControlButtonType.LevelUp,
            MSCControlButtonType.LevelDown,
            MSCControlButtonType.RestoreLevel,
            MSCControlButtonType.ResetAverage,
            MSCControlButtonType.NextScheduleEntry,
            MSCControlButtonType.SetFrequency,
            MSCControlButtonType.UpSweep,
            MSCControlButtonType.DownSweep,
            MSCControlButtonType.HoldSweep,
            MSCControlButtonType.ReleaseSweep,
            MSCControlButtonType.IncSpeed,
            MSCControlButtonType.DecSpeed,
            MSCControlButtonType.Pause,
            MSCControlButtonType.SaveSignal
        };

        /// <summary>
        /// Eight buttons for shock systems. Compared with the random subset, Record takes the place
        /// of SaveSignal.
        /// </summary>
        static readonly MSCControlButtonType[] shockButtonTypes = new MSCControlButtonType[]
        {
            MSCControlButtonType.SetLevel,
            MSCControlButtonType.LevelUp,
            MSCControlButtonType.LevelDown,
            MSCControlButtonType.RestoreLevel,
            MSCControlButtonType.ResetAverage,
            MSCControlButtonType.NextScheduleEntry,
            MSCControlButtonType.Record,
            MSCControlButtonType.Pause
        };
    }
}
