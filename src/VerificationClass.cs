/*
 * Seven verification classes coded 0 to 6, with ShakingTabEnvironment as the default.
 */
namespace Common
{
    public enum VerificationClass : int
    {
        ShakingTabEnvironment,
        ViController,
        SineVibration,
        RandomVibration,
        SineAddBroadenedRandom,
        NarrowRandomAddWideningRandom,
        ClassicShock
    }
}
