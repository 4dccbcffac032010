/*
 * Declares two enums: DrawSignalEventType numbers implicitly from Undefined = 0, while
 * CurSorMarkerType sets 0 to 5 explicitly.
 */
namespace Common.VDS
{
    public enum DrawSignalEventType
    {
        Undefined,
        NewTraceAdded,
        DisplayFormatChanged,
        Force,
        EUChanged,
        ScaleChanged
    }

    public enum CurSorMarkerType
    {
        None = 0, Vertical = 1, Sideband = 2, Divider = 3, Harmonic = 4, ForcingOrder = 5
    }
}
