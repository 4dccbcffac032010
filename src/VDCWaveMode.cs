/*
 * Wave modes with explicit codes 0 to 2, with NormalMode at 0.
 */
namespace Common
{
    public enum VDCWaveMode : int
    {
        NormalMode = 0,
        LowFrequencyMode = 1,
        DemodMode = 2,
    }
}
