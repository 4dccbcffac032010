/*
 * Axis choices 0 to 6, with None as the zero default.
 */
namespace Common
{
    public enum VDCAxisType : int
    {
        None,
        Radial,
        Horizontal,
        Vertical,
        Axial,
        Tangential,
        KeypadEntry
    }
}
