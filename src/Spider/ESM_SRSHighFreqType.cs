/*
 * Offers three SRS high-frequency choices, profile maximum, Fa and custom, each labelled by the
 * string at the same index.
 */
namespace Common.Spider
{
    public class ESM_SRSHighFreqType : EnumString<SRSHighFreqType>
    {
        public ESM_SRSHighFreqType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        private static readonly SRSHighFreqType[] arrValue = 
        { 
            SRSHighFreqType.ProfileMax,
            SRSHighFreqType.Fa,
            SRSHighFreqType.Custom
        };

        public static readonly string[] arrString = 
        { 
            "Profile Max",
            "Fa",
            "Custom"
        };
    }
}
