/*
 * Defines the display names of diagnosis checks as static strings, and a small record that pairs a
 * numeric id with a check name and status text.
 */
namespace Common {
    /// <summary>
    /// Static readonly fields are read at run time, unlike const, so assemblies that use them see
    /// changed text without recompiling.
    /// </summary>
    public static class DiagnosisConstant {
        public static readonly string Ethernet = "Ethernet TCP/IP";
        public static readonly string Search = "Search Device";
        public static readonly string Sync = "1588 sync clock";
        public static readonly string MicoSDRAM = "Mico32 SDRAM";
        public static readonly string MicoFlash = "Mico32 Flash";
        public static readonly string MicoGPIO = "Mico32 GPIO";

        public static readonly string DSPHPI = "HPI bus";
        public static readonly string DSPBOOT = "DSP BOOTUP";
        public static readonly string DSPFLASH = "DSP FLASH RECORD";
        public static readonly string DSPSEFLTEST = "Channel Calibrate self test.";
    }

    public class DiagnosisItem {
        public int nID;
        public string szDiagName;
        public string szDiagStatus;
        /// <summary>
        /// Stores all three arguments as given.
        /// </summary>
        public DiagnosisItem(int _nID, string _szName, string _szStatus)
        {
            nID = _nID;
            szDiagName = _szName;
            szDiagStatus = _szStatus;
        }
    }
}
