/*
 * Prompt codes 0 to 6, then UnknowError set apart at 100.
 */
namespace Common
{
    public enum VDCSYNCPROMPT : int
    {
        Normal,
        SDCardNotExist,
        IsDSAMode,
        IsInRoute,
        IsMeasure,
        IsNotHold,
        NotLogin,
        UnknowError = 100
    }
}
