using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Output mode
    /// </summary>
    public enum OutputMode
    {
        /// <summary>
        /// Mag is 0, so an unset value means magnitude output.
        /// </summary>
        Mag = 0,
        Complex
    }
}
