/*
 * Values run from 0 to 2, then MovingLinear jumps to 5, skipping 3 and 4.
 */
namespace Common
{
    public enum PAAverageMode
    {
        Linear = 0,
        Exponential,
        PeakHold,
        //Reserved for RSTD
        MovingLinear = 5,
    }
}
