/*
 * Program status identifiers with implicit values 0 to 31 in declaration order. Compressor N
 * opening is 13 + 2(N − 1) and opened is one more, for example Comp3Opening is 17 and Comp3Opened
 * is 18; FTUP follows at 25.
 */
namespace Common.Spider
{
    /// <summary>
    /// 枚举值可不连续
    /// </summary>
    public enum EVT_PROG_Define
    {
        Spider101_PROG_T_RUN,
        Spider101_PROG_T_HOLD,
        Spider101_PROG_T_UP,
        Spider101_PROG_T_DOWN,
        Spider101_PROG_H_RUN,
        Spider101_PROG_H_HOLD,
        Spider101_PROG_H_UP,
        Spider101_PROG_H_DOWN,
        Spider101_PROG_REF1,
        Spider101_PROG_REF2,
        Spider101_PROG_LIGHT,
        Spider101_PROG_PTEND,
        Spider101_PROG_FIX,
        Spider101_PROG_Comp1Opening,
        Spider101_PROG_Comp1Opened,
        Spider101_PROG_Comp2Opening,
        Spider101_PROG_Comp2Opened,
        Spider101_PROG_Comp3Opening,
        Spider101_PROG_Comp3Opened,
        Spider101_PROG_Comp4Opening,
        Spider101_PROG_Comp4Opened,
        Spider101_PROG_Comp5Opening,
        Spider101_PROG_Comp5Opened,
        Spider101_PROG_Comp6Opening,
        Spider101_PROG_Comp6Opened,
        Spider101_PROG_FTUP,
        Spider101_PROG_FTDN,
        Spider101_PROG_FTSK,
        Spider101_PROG_FHUP,
        Spider101_PROG_FHDN,
        Spider101_PROG_FHSK,
        /// <summary>
        /// Last value, 31; a member inserted above it renumbers every member that follows.
        /// </summary>
        Spider101_PROG_Reserved
    }
}
