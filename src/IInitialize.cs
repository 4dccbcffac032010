namespace Common
{
    /// <summary>
    /// IInitialize Interface
    /// </summary>
    public interface IInitialize
    {
        /// <summary>
        /// Called once before the object is used.
        /// </summary>
        void Initialize();
    }
}
