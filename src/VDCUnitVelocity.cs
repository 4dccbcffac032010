/*
 * Eight velocity units coded 0 to 7, with MeterPerSec as the default.
 */
namespace Common
{
    public enum VDCUnitVelocity : int
    {
        MeterPerSec,
        CentimeterPerSec,
        MillimeterPerSec,
        MicronPerSec,
        NanoPerSec,
        FootPerSec,
        InchPerSec,
        MilPerSec

    }
}
