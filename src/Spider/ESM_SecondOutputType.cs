/*
 * Labels the twelve modes of the second output, pairing each enum value with the string at the
 * same index.
 */
namespace Common.Spider
{
    public class ESM_SecondOutputType : EnumString<SecondOutputType>
    {
        public ESM_SecondOutputType()
        {
            this.init(arrValue.Length, arrValue, arrString);
        }

        /// <summary>
        /// Values and labels meet only by position. DCOffset at index 8 shows "The first output
        /// plus DC", while DOC at index 9 shows "DC offset control". The two COLAType3 entries
        /// differ only after the colon.
        /// </summary>
        private static readonly SecondOutputType[] arrValue = 
        { 
            SecondOutputType.NoOutput,
            SecondOutputType.SameToFirst,
            SecondOutputType.ReverseOfFirst,
            SecondOutputType.ControlRMS,
            SecondOutputType.AnyChannelRMS,
            SecondOutputType.AnyChannelPeak,
            SecondOutputType.COLAType1,
            SecondOutputType.COLAType2,
            SecondOutputType.DCOffset,
            SecondOutputType.DOC,
            SecondOutputType.COLAType3,
            SecondOutputType.COLAType3Sine,
        };

        public static readonly string[] arrString = 
        { 
            "No output",
            "The same as the first output",
            "The reverse of the first output ",
            "Control RMS value monitoring",
            "RMS value of any input channels",
            "Peak value of any input channels",
            "COLA type 1: Constant amplitude sine",
            "COLA type 2: Voltage proportion to frequency",
            "The first output plus DC",
            "DC offset control",
            "COLA type 3: Constant amplitude sine tone",
            "COLA type 3: AC proportional amplitude sine",
        };
    }
}
