namespace Common
{
    /// <summary>
    /// Averaging modes of the streaming octave analysis, in the order of streamOctaveAverageModeNames.
    /// </summary>
    public enum AverageMode
    {
        Slow,
        Fast,
        Impulse,
        None,
        Exponential,
        LEQ,
        Linear,
        User
    }
}
