namespace Common
{
    /// <summary>
    /// Defines the limits of some objects.
    /// </summary>
    public static class VDCObjectConstraints
    {
        /// <summary>
        /// Maximum number of characters allowed for name of task/machine/point.
        /// </summary>
        public static readonly int MaxNameLength = 32;

        /// <summary>
        /// Maximum number of machines allowed in a task.
        /// </summary>
        public static readonly int MaxMachineNum = 150;

        /// <summary>
        /// Maximum number of points allowed in a task.
        /// </summary>
        public static readonly int MaxPointNum = 32;

        /// <summary>
        /// Maximum number of entries in one test.
        /// </summary>
        public static readonly int MaxEntryNum = 8;

        /// <summary>
        /// Maximum number of keypad in one test.
        /// </summary>
        public static readonly int MaxKeypadNum = 8;

        /// <summary>
        /// Maximum number of entries detail in one test.
        /// </summary>
        public static readonly int MaxEntryDetailNum = 4;
    }
}
