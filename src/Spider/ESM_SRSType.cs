/*
 * Gives the three SRS max kinds their labels, each value matched to the string at the same index
 * of arrString.
 */
namespace Common.Spider
{
    public class ESM_SRSType : EnumString<SRSType>
    {
        public ESM_SRSType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        private static readonly SRSType[] arrValue = 
        { 
            SRSType.PositiveMax,
            SRSType.NegativeMax,
            SRSType.MaximumMax
        };

        public static readonly string[] arrString = 
        { 
            "Positive Max",
            "Negative Max",
            "Maximum Max"
        };
    }
}
