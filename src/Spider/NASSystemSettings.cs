/*
 * Holds a device's type, serial number, hardware and application versions, plus seven reserved
 * words, for unmanaged exchange.
 */
namespace Common.Spider
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Pack=1 over thirteen uint fields gives a fixed 52-byte layout in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct NASSystemSettings
    {
        
        public uint DeviceType;
        
        public uint SerialNumber;
        
        public uint HWVER_Major;
        
        public uint HWVER_Minor;
        
        public uint HWVER_ProdVer;
        
        public uint App_Version;
        
        public uint Reserved6;
        
        public uint Reserved5;
        
        public uint Reserved4;
        
        public uint Reserved3;
        
        public uint Reserved2;
        
        public uint Reserved1;
        
        public uint Reserved0;
    }
}
