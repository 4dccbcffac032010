using System;

namespace Common.Spider
{
    /// <summary>
    /// Bits combine, e.g. Control | RMS = 0x05; None (0) sets no bit.
    /// </summary>
    [Flags]
    public enum DIOLimitType : uint
    {
        None=0,
        Control = 0x01,//if this is not set, it must be Raw.
        Raw = 0x02,
        RMS = 0x04,
        Frequency = 0x08
    }
}
