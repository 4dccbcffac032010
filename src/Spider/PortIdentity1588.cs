/*
 * Pairs a clock identity with a port number; Pack=1 places PortNumber right after ClockIdentity
 * without padding.
 */
namespace Common.Spider
{
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct PortIdentity1588
    {
        
        public ClockIdentity1588 ClockIdentity;
        
        public ushort PortNumber;
    }
}
