/*
 * Decides which status items a running test shows and the label for each. Every test family has a
 * static type array and a label array in the same order. The constructor picks one family from the
 * measurement type and calls the matching Init method, which hands both arrays to the base init.
 * Because init gets only the type array's length as its count, the arrays of a pair must stay
 * equal in length and aligned index by index.
 */
namespace Common.Spider
{
    public class DisplayStatusTypeList : EnumString<DisplayStatusType>
    {
        /// <summary>
        /// Random tests show RMS values rather than peaks; these eight types line up with the eight
        /// labels of DisplayRandomNames.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayRandomTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total};

        /// <summary>
        /// Paired with DisplaySineNames, nine entries each; only the position in the array links a
        /// type to its label.
        /// </summary>
        public static readonly DisplayStatusType[] DisplaySineTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.Frequency,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total};

        /// <summary>
        /// The sine list followed by six phase, schedule and dwell entries, fifteen in all,
        /// matching the fifteen labels of DisplayBFTNames.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayBFTTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.Frequency,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total,
                DisplayStatusType.CurrentPhase,
                DisplayStatusType.TargetPhase,
                DisplayStatusType.ScheduledDurationTime,
                DisplayStatusType.ScheduledDurationCycles,
                DisplayStatusType.RemainingCycles,
                DisplayStatusType.EstimatedDwellEndTime};

        /// <summary>
        /// MIMO shock and MIMO SRS tests show peaks only, and their labels count pulses instead of
        /// time.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayMIMOShockTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlPeak,
                DisplayStatusType.DemantPeak,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total};

        /// <summary>
        /// The MIMO shock list with the two RMS entries inserted after the peaks, ten entries in
        /// all.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayShockTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlPeak,
                DisplayStatusType.DemantPeak,
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total};

        /// <summary>
        /// TWR adds RMSError in third place, so its label array carries "RMS Error" at the same
        /// index.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayTWRTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.RMSError,
                DisplayStatusType.CurrentLevel,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.RemainingRunEntryTime,
                DisplayStatusType.FullLevel,
                DisplayStatusType.Total};

        /// <summary>
        /// Sine reduction shows only frequency and total, two entries.
        /// </summary>
        public static readonly DisplayStatusType[] DisplaySRTypes = new DisplayStatusType[]{
                DisplayStatusType.Frequency,
                DisplayStatusType.Total};

        /// <summary>
        /// THC shows a single entry, labelled by the one-element DisplayTHCNames.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayTHCTypes = new DisplayStatusType[]{ DisplayStatusType.Total };

        /// <summary>
        /// HaltHass tests show five items, with no level or frequency entries.
        /// </summary>
        public static readonly DisplayStatusType[] DisplayHaltHassTypes = new DisplayStatusType[]{
                DisplayStatusType.CtrlRMS,
                DisplayStatusType.DemandRMS,
                DisplayStatusType.CurrentDrive,
                DisplayStatusType.RemainingTestTime,
                DisplayStatusType.Total};


        /// <summary>
        /// Each label array below is read at the index of its matching type array, so adding a type
        /// means adding its label at the same position.
        /// </summary>
        public static readonly string[] DisplayTHCNames = new string[]{
                "Total(Time)"};

        public static readonly string[] DisplayHaltHassNames = new string[]{
                "Control RMS",
                "Demand RMS",
                "Current Drive",
                "Remaining (Time)",
                "Total (Time)"};

        public static readonly string[] DisplayRandomNames = new string[]{
                "Control RMS",
                "Demand RMS",
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total (Time)"};

        public static readonly string[] DisplayMultiSineNames = new string[]{
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total (Time)"};


        /// <summary>
        /// Nine sine labels, aligned by index with DisplaySineTypes.
        /// </summary>
        public static readonly string[] DisplaySineNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Frequency",
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total (Time)"};


        /// <summary>
        /// The ninth label, "Total elapsed (Time)", sits at the index of Total in DisplayBFTTypes.
        /// </summary>
        public static readonly string[] DisplayBFTNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Frequency",
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total elapsed (Time)",
                "Current Phase",
                "Target Phase",
                "Scheduled Duration (Time)",
                "Scheduled Duration (Cycles)",
                "Remaining (Cycles)",
                "Estimated dwell end time"
                };



        /// <summary>
        /// These labels count pulses where the other families count time.
        /// </summary>
        public static readonly string[] DisplayMIMOShockNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Current Level",
                "Current Drive",
                "Remaining (Pulses)",
                "Elapsed Level (Pulses)",
                "Full Level (Pulses)",
                "Total (Pulses)"};


        public static readonly string[] DisplayShockNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Control RMS",
                "Demand RMS",
                "Current Level",
                "Current Drive",
                "Remaining (Pulses)",
                "Elapsed Level (Pulses)",
                "Full Level (Pulses)",
                "Total (Pulses)"};

        public static readonly string[] DisplayTWRNames = new string[]{
                "Control RMS",
                "Demand RMS",
                "RMS Error",
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total (Time)"};


        public static readonly string[] DisplaySRNames = new string[]{
                "Frequency",
                "Total (Time)"};

        public static readonly string[] DisplaySineOscNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Frequency"};

        public static readonly string[] DisplayRSTDNames = new string[]{
                "Control Peak",
                "Demand Peak",
                "Frequency",
                "Current Level",
                "Current Drive",
                "Remaining (Time)",
                "Elapsed Level (Time)",
                "Full Level (Time)",
                "Total (Time)"};

        #region construct
        /// <summary>
        /// Calls no init; the instance gets its contents only from a later call to one of the
        /// public Init methods below.
        /// </summary>
        public DisplayStatusTypeList() { }
        /// <summary>
        /// The checks run in this order and the first match wins. If a type passed both IsBFT and
        /// IsSineSysOrMIMOSine, it would get the BFT list, not the sine list.
        /// </summary>
        public DisplayStatusTypeList(MeasurementConfigType mType, bool isSR = false)
        {
            if (mType.IsBFT())
            {
                BFTInit();
            }
            else if (mType.IsRandomSysOrMIMORandom())
            {
                RandomInit();
            }
            else if (mType.IsSineReduction())
            {
                SRInit();
            }
            else if (mType.IsSineSysOrMIMOSine())
            {
                SineInit();
            }
            else if (mType.IsTWROrMIMOTWR())
            {
                TWRInit();
            }
            else if (mType.IsTHC())
            {
                THCInit();
            }
            else if (mType.IsHH())
            {
                HaltHassInit();
            }
            else if (mType.IsMIMOShock() || mType.IsMIMOSRS())
            {
                // MIMO shock and MIMO SRS share one list and are tested before the shock fallback.
                MIMOShockInit();
            }
            else
            {
                // Fallback for every type that none of the checks above accept.
                ShockInit();
            }
        }
        /// <summary>
        /// Each Init passes its type array's length as the count; for BFT, init receives 15, the 15
        /// types and the 15 labels.
        /// </summary>
        public void BFTInit()
        {
            init(DisplayBFTTypes.Length, DisplayBFTTypes, DisplayBFTNames);
        }
        public void RandomInit()
        {
            init(DisplayRandomTypes.Length, DisplayRandomTypes, DisplayRandomNames);
        }
        public void SineInit()
        {
            init(DisplaySineTypes.Length, DisplaySineTypes, DisplaySineNames);
        }
        public void MIMOShockInit()
        {
            init(DisplayMIMOShockTypes.Length, DisplayMIMOShockTypes, DisplayMIMOShockNames);
        }
        public void ShockInit()
        {
            init(DisplayShockTypes.Length, DisplayShockTypes, DisplayShockNames);
        }
        public void TWRInit()
        {
            init(DisplayTWRTypes.Length, DisplayTWRTypes, DisplayTWRNames);
        }
        /// <summary>
        /// Count 2, pairing Frequency with "Frequency" and Total with "Total (Time)".
        /// </summary>
        public void SRInit()
        {
            init(DisplaySRTypes.Length, DisplaySRTypes, DisplaySRNames);
        }
        public void THCInit()
        {
            // Count 1: the single Total entry.
            init(DisplayTHCTypes.Length, DisplayTHCTypes, DisplayTHCNames);
        }
        public void HaltHassInit()
        {
            init(DisplayHaltHassTypes.Length, DisplayHaltHassTypes, DisplayHaltHassNames);
        }
        #endregion
    }

}
