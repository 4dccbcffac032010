/*
 * Message made of a header, a target port identity, four single-byte fields and a management TLV;
 * Pack = 1 keeps every part back to back with no padding.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DefaultManageMessage1588
    {
        public Header1588 Header;
        public PortIdentity1588 TgtPortIdentity;
        public byte StartingBoundsHops;
        public byte BoundaryHops;
        public byte ResvAndActionField;
        public byte Reserved;
        public ManageTLVDefault1588 ManagementTLV;
    }
}
