/*
 * Output waveform codes with explicit values: 1 to 10 run consecutively, then 17 to 24; codes 11
 * to 16 have no named member.
 */
namespace Common.Spider
{
    public enum DSAOutputType
    {
        Sine = 1,
        Triangle = 2,
        Square = 3,
        WhiteNoise = 4,
        DC = 5,
        Chirp = 6,
        SweptSine = 7,
        ArbWaveform = 8,
        ShapedRandom = 9,
        Playback = 10,
        BurstRandom = 17,
        PseudoRandom = 18,
        PeriodicRandom = 19,
        RealtimePlayback = 20,
        PinkNoise = 21,
        BurstShapeRandom = 22,
        BurstChirp = 23,
        StatisticsSignalsRealtimePlayback= 24
    }
}
