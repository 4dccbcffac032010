/*
 * Lists the four MIL-STD-810 revisions used for Te calculation, pairing MILSTD810GPlus with
 * "MIL-STD-810G + CHG1" by index.
 */
namespace Common.Spider
{
    public class ESM_SRSTeCalcStandard : EnumString<SRSTeCalcStandard>
    {
        public ESM_SRSTeCalcStandard()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Keep this in step with arrString when adding a revision.
        /// </summary>
        private static readonly SRSTeCalcStandard[] arrValue = 
        { 
            SRSTeCalcStandard.MILSTD810F,
            SRSTeCalcStandard.MILSTD810G,
            SRSTeCalcStandard.MILSTD810GPlus,
            SRSTeCalcStandard.MILSTD810H
        };

        public static readonly string[] arrString = 
        { 
            "MIL-STD-810F",
            "MIL-STD-810G",
            "MIL-STD-810G + CHG1",
            "MIL-STD-810H"
        };
    }
}
