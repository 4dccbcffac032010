/*
 * Fields packed with Pack = 1: 1+1+2+1+4+1+8+1+1 = 20 bytes, so ClockQuality sits unaligned at
 * offset 5 with no padding added.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DefaultDataSet1588
    {
        public byte SOTSC;
        public byte Reserved1;

        public ushort NumberPorts;

        public byte Priority1;
        public uint ClockQuality;
        public byte Priority2;
        public ClockIdentity1588 ClockIndentity;
        public byte DomainNumber;
        public byte Reserved12;

    }
}
