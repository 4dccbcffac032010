/*
 * These values are tied to DAQPartNumber, so renumbering that enum changes these values too. None
 * is 0. DAQRegular takes the next value after DAQ8B51, which equals DAQPartNumber.DAQ8B51_01 as a
 * number.
 */
namespace Common
{
    /// <summary>
    /// Each module type sits one below its first DAQPartNumber, so (DAQPartNumber)(type + 1) is
    /// that first part. DAQRegular has no parts.
    /// </summary>
    public enum DAQModuleType
    {
        None,
        DAQ8B30 = (int)DAQPartNumber.DAQ8B30_01 - 1,
        DAQ8B31 = (int)DAQPartNumber.DAQ8B31_01 - 1,
        DAQ8B32 = (int)DAQPartNumber.DAQ8B32_01 - 1,
        DAQ8B33 = (int)DAQPartNumber.DAQ8B33_01 - 1,
        DAQ8B34 = (int)DAQPartNumber.DAQ8B34_01 - 1,
        DAQ8B35 = (int)DAQPartNumber.DAQ8B35_01 - 1,
        DAQ8B36 = (int)DAQPartNumber.DAQ8B36_01 - 1,
        /// <summary>
        /// This type is tied to DAQ8B37J, not to a _01 member.
        /// </summary>
        DAQ8B37 = (int)DAQPartNumber.DAQ8B37J - 1,
        DAQ8B38 = (int)DAQPartNumber.DAQ8B38_01 - 1,
        DAQ8B39 = (int)DAQPartNumber.DAQ8B39_01 - 1,
        DAQ8B40 = (int)DAQPartNumber.DAQ8B40_01 - 1,
        DAQ8B41 = (int)DAQPartNumber.DAQ8B41_01 - 1,
        DAQ8B42 = (int)DAQPartNumber.DAQ8B42_01 - 1,
        DAQ8B45 = (int)DAQPartNumber.DAQ8B45_01 - 1,
        /// <summary>
        /// This type is tied to DAQ8B47J_01, not to a DAQ8B47_01 member.
        /// </summary>
        DAQ8B47 = (int)DAQPartNumber.DAQ8B47J_01 - 1,
        DAQ8B49 = (int)DAQPartNumber.DAQ8B49_01 - 1,
        DAQ8B50 = (int)DAQPartNumber.DAQ8B50_01 - 1,
        DAQ8B51 = (int)DAQPartNumber.DAQ8B51_01 - 1,
        DAQRegular
    }
}
