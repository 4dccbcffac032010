/*
 * Bits marking compressed CSA or config buffers; both set gives 3.
 */
using System;

namespace Common.Spider
{
    [Flags]
    public enum TestConfigAttributes 
    {
        IsCSABufferCompressed = 0x0001,
        IsConfigBufferCompressed = 0x0002,
    }
}
