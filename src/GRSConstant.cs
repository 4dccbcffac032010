/*
 * Holds a fixed storage path and a set of timeout numbers as static readonly fields shared across
 * the program.
 */
namespace Common
{
    public static class GRSPath
    {
        /// <summary>
        /// The verbatim string keeps both backslashes literal, so the path starts and ends with a
        /// separator.
        /// </summary>
        public static readonly string SDCardPath = @"\Storage Card\";
        public static readonly string CSAFolder = "";
    }

    public static class GRSTimeOut
    {
        /// <summary>
        /// These are static readonly rather than const, so the numbers are read at run time instead
        /// of being copied into callers when they compile.
        /// </summary>
        public static readonly int DownloadBackupTimeout = 60000;
        public static readonly int DownloadCSATimeout = 60000;
        public static readonly int UploadCSATimeout = 60000;
        public static readonly int RestoreBackupTimeout = 90000;
        public static readonly int UploadSoftwareTimeout = 120000;
        public static readonly int DownloadSignalTimeout = 30000;
        public static readonly int SyncSensorLibrary = 60000;
        public static readonly int WaitingProgressTimeOut = 20000;
    }
}
