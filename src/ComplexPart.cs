namespace Common
{
    /// <summary>
    /// Form of complex limit data: Real for real/imag, Mag for mag/phase. Kept int-sized, as
    /// LIMIT_INFO_HEAD holds it in a 4-byte slot.
    /// </summary>
    public enum ComplexPart : int
    {
        Real,
        Mag
    }
}
