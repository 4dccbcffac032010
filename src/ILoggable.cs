namespace Common
{
    /// <summary>
    /// Spider.ILoggable for the types of namespace Common; every Common.ILoggable is also a
    /// Common.Spider.ILoggable.
    /// </summary>
    public interface ILoggable : Spider.ILoggable
    {
    }
}
