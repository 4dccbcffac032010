using System;

namespace Common.Spider
{
    /// <summary>
    /// Option bits of the optionContainer read by GetMCExTypeByMCType; each flag has its own bit.
    /// </summary>
    [Flags]
    public enum ExtensionOptionFlag
    {
        VCS_Acoustic = 0x0001,
        VCS_OrderTracking = 0x0002,
        VCS_MotorVibration = 0x0004,
        VCS_RSineTD = 0x0008,
        DSA_SineReduction = 0x0010,
        DSA_SineOscillator = 0x0020,
    }
}
