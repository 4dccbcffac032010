/*
 * Labels the seven SRS synthesis methods through index-aligned arrays; three labels are marked
 * Legacy.
 */
namespace Common.Spider
{
    public class ESM_SynthesisType : EnumString<SynthesisType>
    {
        public ESM_SynthesisType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// MILSTD810_Te and MILSTD810_TE are two members that differ only in letter case, and their
        /// labels "(Te)" and "(TE)" differ the same way.
        /// </summary>
        private static readonly SynthesisType[] arrValue = 
        { 
            SynthesisType.Pyroshock,
            SynthesisType.MinimumAccleration,
            SynthesisType.NewMinAcceleration,
            SynthesisType.UserDefinedDuration,
            SynthesisType.MILSTD810F,
            SynthesisType.MILSTD810_Te,
            SynthesisType.MILSTD810_TE
        };

        public static readonly string[] arrString = 
        { 
            "Pyroshock",
            "Minimum Acceleration (Legacy)",
            "Minimum Acceleration",
            "User Defined Duration (Legacy)",
            "Mil-Std810-F Standard (Legacy)",
            "MIL-STD-810 (Te)",
            "MIL-STD-810 (TE)"
        };
    }
}
