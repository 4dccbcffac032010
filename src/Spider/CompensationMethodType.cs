/*
 * Signal compensation steps such as resampling, DC removal, filtering, rescaling and flipping,
 * numbered 0 to 10.
 */
namespace Common.Spider
{
    public enum CompensationMethodType
    {
        DigitalReSampling,
        RemoveAccDC,
        RemoveVelDC,
        HiPassFilter,
        LowPassFilter,
        ReScale,
        BrickWallHighPassFilter,
        FlipHorizontal,
        PostPulseSine,
        PrePostTail,
        NewHPF
    }
}
