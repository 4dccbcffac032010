/*
 * Pairs each compensation method with its display text, using two eleven-entry arrays matched by
 * index and handed to init in the constructor.
 */
namespace Common.Spider
{
    public class ESM_CompensationMethodType : EnumString<CompensationMethodType>
    {
        /// <summary>
        /// 索引与C++语言部分保持一致，其值不能随意修改
        /// </summary>
        private static readonly CompensationMethodType[] arrValue =
        { 
            CompensationMethodType.DigitalReSampling,
            CompensationMethodType.RemoveAccDC,
            CompensationMethodType.RemoveVelDC,
            CompensationMethodType.HiPassFilter,
            CompensationMethodType.BrickWallHighPassFilter,
            CompensationMethodType.LowPassFilter,
            CompensationMethodType.ReScale,
            CompensationMethodType.FlipHorizontal,
            CompensationMethodType.PostPulseSine,
            CompensationMethodType.PrePostTail,
             CompensationMethodType.NewHPF
        };

        /// <summary>
        /// Entry k labels arrValue[k]: index 10 gives "High Pass filter (New)" for NewHPF, while
        /// index 3 labels the older HiPassFilter.
        /// </summary>
        public static readonly string[] arrString =
        { 
            "Digital re-sampling",
            "Remove Acc. DC",
            "Remove Vel. DC",
            "High Pass filter",
            "Brick Wall High Pass",
            "Low Pass filter",
            "Re-Scale",
            "Flip Horizontal",
            "Post-Pulse Sine",
            "Pre/Post Tail",
            "High Pass filter (New)"
        };

        /// <summary>
        /// Both static arrays are built before this constructor runs.
        /// </summary>
        public ESM_CompensationMethodType()
        {
            this.init(arrValue.Length, arrValue, arrString);
        }
    }
}
