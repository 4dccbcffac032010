namespace Common
{
    /// <summary>
    /// Acquisition modes of the trigger setup, in the order of acquisitionModeNames.
    /// </summary>
    public enum AcquisitionMode
    {
        FreeRun,
        Continuous,
        SingleShotWithoutTrigger,
        SingleShotWithTrigger,
        ManualRearam,
        AutoRearm
    }
}
