/*
 * TLV type codes backed by ushort: Reserved 0, MANAGEMENT 1.
 */
namespace Common.Spider
{
    public enum TLVType1588 : ushort
    {
        Reserved = 0x0000,
        MANAGEMENT = 0x0001,
    };
}
