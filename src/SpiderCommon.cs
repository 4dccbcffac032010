/*
 * Pairs enum values with display strings for compensation methods and FRF status, passing both
 * arrays to EnumString's init.
 */
namespace Common
{
    /// <summary> 补偿方法 </summary>
    public class ESM_CompensationType : EnumString<CompensationType>
    {
        /// <summary>
        /// arrValue and arrString are matched by position, so these seven values and the seven
        /// labels below must keep the same order and count; init receives arrValue.Length as the
        /// count.
        /// </summary>
        private static readonly CompensationType[] arrValue = { 
            CompensationType.RemoveAccDC,
            CompensationType.RemoveVelDC,
            CompensationType.HiPassFilter,
            CompensationType.BrickWallHighPassFilter,
            CompensationType.LowPassFilter,
            CompensationType.HighPassFilterDynamic ,
            CompensationType.NewHPF 
        };
        public static readonly string[] arrString = { 
            "Remove Acc. DC",
            "Remove Vel. DC",
            "High-pass filter",
            "Brick-wall high-pass filter",
            "Low-pass filter",
            "High-pass filter (dynamic cutoff)",
            "High-pass filter (New)" 
        };

        public ESM_CompensationType()
        { init(arrValue.Length, arrValue, arrString); }
    }

    /// <summary> 平均时不变标识 </summary>
    public class ESM_FRFStatus : EnumString<FRFStatus>
    {
        /// <summary>
        /// Two values and two labels: Exci maps to "Excitation" and Resp to "Response".
        /// </summary>
        private static readonly FRFStatus[] arrValue = { FRFStatus.Exci, FRFStatus.Resp };
        public static readonly string[] arrString = { "Excitation", "Response" };

        public ESM_FRFStatus()
        { init(arrValue.Length, arrValue, arrString); }
    }
}
