/*
 * Main pulse shapes numbered 0 to 6, from HalfSine to Haversine.
 */
namespace Common.Spider
{
    public enum EnumMainPulseType
    {
        HalfSine,
        TerminalPeakSawTooth,
        InitialPeakSawTooth,
        Triangle,
        Rectangular,
        Trapezoid,
        Haversine,
    }
}
