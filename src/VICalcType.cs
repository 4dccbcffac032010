/*
 * Calculation methods coded 0 to 2, with BasicMethod at 0.
 */
namespace Common
{
    public enum VICalcType : int
    {
        BasicMethod = 0,
        RunningRMS = 1,
        FourthPowerVDV = 2
    }
}
