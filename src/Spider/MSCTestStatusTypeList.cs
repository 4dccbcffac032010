/*
 * Supplies the status readouts shown for a running test, with their labels, chosen by measurement
 * configuration. Each test kind has a type array and a label array matched by position, and the
 * constructor passes one pair to the base class's init. Random and sine configurations get their
 * own lists, and every other configuration falls through to the shock list.
 */
namespace Common.Spider
{
    public class MSCTestStatusTypeList : EnumString<MSCTestStatusType>
    {
        /// <summary>
        /// Nine random readouts, each labelled by DisplayRandomNames at the same index.
        /// </summary>
        public static readonly MSCTestStatusType[] 
        RandomTestStatusTypes = new MSCTestStatusType[]
        {
            MSCTestStatusType.CtrlRMS, 
            MSCTestStatusType.DemandRMS,
            MSCTestStatusType.CurrentLevel,
            MSCTestStatusType.CurrentDrive,
            MSCTestStatusType.FullLevelTime,
            MSCTestStatusType.TotalElapsedTime,
            MSCTestStatusType.RemainingTime,
            MSCTestStatusType.VelocityPk,
            MSCTestStatusType.DisplacementPkPk
        };
        /// <summary>
        /// Thirteen sine readouts. Frequency, SweepRate, ElapsedCycle and TotalCycle appear only in
        /// this list.
        /// </summary>
        public static readonly MSCTestStatusType[] SineTestStatusTypes = new MSCTestStatusType[]
        {
            MSCTestStatusType.CtrlPeak, 
            MSCTestStatusType.DemantPeak,
            MSCTestStatusType.Frequency,
            MSCTestStatusType.CurrentLevel,
            MSCTestStatusType.CurrentDrive,
            MSCTestStatusType.FullLevelTime,
            MSCTestStatusType.TotalElapsedTime,
            MSCTestStatusType.RemainingTime,
            MSCTestStatusType.SweepRate,
            MSCTestStatusType.ElapsedCycle,
            MSCTestStatusType.TotalCycle,
            MSCTestStatusType.VelocityPk,
            MSCTestStatusType.DisplacementPkPk
        };
        /// <summary>
        /// Nine shock readouts, the same types as the random list except that peak values replace
        /// the two RMS values.
        /// </summary>
        public static readonly MSCTestStatusType[] ShockTestStatusTypes = new MSCTestStatusType[]
        {
            MSCTestStatusType.CtrlPeak,
            MSCTestStatusType.DemantPeak,
            MSCTestStatusType.CurrentLevel,
            MSCTestStatusType.CurrentDrive,
            MSCTestStatusType.FullLevelTime,
            MSCTestStatusType.TotalElapsedTime,
            MSCTestStatusType.RemainingTime,
            MSCTestStatusType.VelocityPk,
            MSCTestStatusType.DisplacementPkPk
        };

        public static readonly string[] DisplayRandomNames = new string[]
        {
            "Control RMS",
            "Demand RMS",
            "Current Level",
            "Current Drive",
            "Full Level Time",
            "Total Elapsed Time",
            "Remaining Time",
            "Velocity pk",
            "Displacement pkpk"
        };
        public static readonly string[] DisplaySineNames = new string[]
        {
            "Control Peak", 
            "Demand Peak", 
            "Frequency",
            "Current Level",
            "Current Drive",
            "Full Level Time",
            "Total Elapsed Time",
            "Remaining Time",
            "Sweep Rate",
            "Elapsed Cycle",
            "Total Cycle",
            "Velocity pk",
            "Displacement pkpk"
        };
        /// <summary>
        /// Shock reuses the time-based types but labels them as pulse counts, so FullLevelTime
        /// shows as "Full Level Pulses".
        /// </summary>
        public static readonly string[] DisplayShockNames = new string[]
        {
            "Control Peak", 
            "Demand Peak",
            "Current Level",
            "Current Drive",
            "Full Level Pulses",
            "Total Pulses",
            "Remaining Pulses",
            "Velocity pk",
            "Displacement pkpk"
        };

        /// <summary>
        /// Random is checked before sine. Anything that matches neither, including configurations
        /// that are not shock, uses the shock lists.
        /// </summary>
        public MSCTestStatusTypeList(MeasurementConfigType mType, bool isSR= false)
        {
            if (MeasurementConfigTypeExtension.IsRandomSystem(mType)) RandomInit();
            else if (MeasurementConfigTypeExtension.IsSineSystem(mType)) SineInit();
            else ShockInit();
        }

        /// <summary>
        /// Each Init passes the type array's length as the count, so the type and label arrays must
        /// be the same length.
        /// </summary>
        public void RandomInit()
        {
            init(RandomTestStatusTypes.Length, RandomTestStatusTypes, DisplayRandomNames);
        }
        public void SineInit()
        {
            init(SineTestStatusTypes.Length, SineTestStatusTypes, DisplaySineNames);
        }

        public void ShockInit()
        {
            init(ShockTestStatusTypes.Length, ShockTestStatusTypes, DisplayShockNames);
        }

    }
}
