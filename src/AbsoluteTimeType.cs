namespace Common
{
    /// <summary>
    /// Which clock an absolute time is shown in; TimeFormatSetting defaults to Local.
    /// </summary>
    public enum AbsoluteTimeType
    {
        UTC,
        Local
    }
}
