namespace Common.Spider
{
    /// <summary>
    /// ManualRearam is spelled as it stands. Every mode value is explicit.
    /// </summary>
    public enum SpiderAcquisitionMode
    {
        FreeRun = 0,
        Continuous = 1,
        SingleShotByUser = 2,
        ManualRearam = 3,	/* Arm trigger once and Single shot trigger multiple */
        AutoRearm = 4,		/* Arm trigger multiple and Single shot trigger once */
        SourceTrigger = 5,
        SmartArmTrigger = 6
    }
}
