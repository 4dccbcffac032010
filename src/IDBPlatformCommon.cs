namespace Common
{
    /// <summary>
    /// Database adapter for a chosen platform type (GlobalSettingsForm.IPF).
    /// </summary>
    public interface IDBPlatformCommon
    {
    }
}
