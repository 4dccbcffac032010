/*
 * Lists the five half-sine shock choices with their labels, paired by index.
 */
namespace Common.Spider
{
    public class ESM_HalfSineShockType : EnumString<HalfSineShockType>
    {
        /// <summary>
        /// The arrays declared below are static, so they already exist when this constructor reads
        /// them.
        /// </summary>
        public ESM_HalfSineShockType()
        {
            init(arrValue.Length, arrValue, arrString);
        }

        private static readonly HalfSineShockType[] arrValue = 
        { 
            HalfSineShockType.TriggerThreshold,
            HalfSineShockType.LockCondition1,
            HalfSineShockType.LockCondition2,
            HalfSineShockType.PowerDown,
            HalfSineShockType.Custom
        };

        public static readonly string[] arrString = 
        { 
            "Trigger Threshold",
            "Lock Condition 1",
            "Lock Condition 2",
            "Power Down",
            "Custom"
        };
    }
}
