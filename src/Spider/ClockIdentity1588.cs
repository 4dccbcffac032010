/*
 * Eight-byte identity stored as eight separate byte fields. Sequential layout with Pack = 1 keeps
 * them contiguous, so the struct is exactly 8 bytes.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ClockIdentity1588
    {
        public byte ClockIdentity1;
        public byte ClockIdentity2;
        public byte ClockIdentity3;
        public byte ClockIdentity4;
        public byte ClockIdentity5;
        public byte ClockIdentity6;
        public byte ClockIdentity7;
        public byte ClockIdentity8;
    }
}
