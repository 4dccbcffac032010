namespace Common
{
    /// <summary>
    /// One entry of PAArgsRootObject.PAOptions, filled from the JSON arguments. No member of it is
    /// read by this library.
    /// </summary>
    public class AdvPAOption
    {
    }
}
