namespace Common.Spider
{
    /// <summary>
    /// Marks a type whose values are written to the log.
    /// </summary>
    public interface ILoggable
    {
    }
}
