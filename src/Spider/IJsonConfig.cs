namespace Common.Spider
{
    /// <summary>
    /// Marks a settings class that is kept as JSON.
    /// </summary>
    public interface IJsonConfig
    {
    }
}
