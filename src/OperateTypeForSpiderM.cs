using System.Threading.Tasks;

namespace Common
{
    /// <summary>
    /// The codes are contiguous from 0x00 to 0x0A, and Unknown takes the next code after FUN. A new
    /// operation would therefore have to use a code above 0x0A or move Unknown, which changes its
    /// stored value.
    /// </summary>
    public enum OperateTypeForSpiderM
    {
        /// <summary>
        /// Startup a normal-open point
        /// </summary>
        LD = 0x00,
        /// <summary>
        /// Startup a normal-close point
        /// </summary>
        LDI = 0x01,
        /// <summary>
        /// Parallel to start a normal-open point
        /// </summary>
        LDOR = 0x02,
        /// <summary>
        /// Parallel to start a normal-close point
        /// </summary>
        LDIOR = 0x03,
        /// <summary>
        ///  Detect the falling edge
        /// </summary>
        LDF = 0x04,
        /// <summary>
        ///Detect the rising edge
        /// </summary>
        LDP = 0x05,
        /// <summary>
        /// Parallel to start a falling edge detection
        /// </summary>
        LDFOR = 0x06,
        /// <summary>
        /// Parallel to start a rising edge detection
        /// </summary>
        LDPOR = 0x07,
        /// <summary>
        /// Drive the coil output
        /// </summary>
        OUT = 0x08,
        /// <summary>
        /// Operation function command
        /// </summary>
        FUN = 0x09,
        /// <summary>
        /// The unknown operate
        /// </summary>
        Unknown = 0x0A
    }
}
