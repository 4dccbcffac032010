/*
 * Four overlap choices coded 0 to 3, with NoOverlap as the zero default.
 */
namespace Common
{
    public enum VCSOverlapRatioType : int
    {
        NoOverlap = 0,
        Overlap50 = 1,
        Overlap75 = 2,
        Overlap875 = 3
    }
}
