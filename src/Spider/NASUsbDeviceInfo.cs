/*
 * Reports a USB device's type, serial number and availability, followed by five reserved words.
 */
namespace Common.Spider
{
    using System.Runtime.InteropServices;
    
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct NASUsbDeviceInfo
    {
        
        public uint DeviceType;
        
        public uint SerialNumber;
        
        /// <summary>
        /// bool marshals as a 4-byte BOOL by default, making the marshalled struct 32 bytes.
        /// </summary>
        public bool UsbAvaible;
        
        public uint Reserved4;
        
        public uint Reserved3;
        
        public uint Reserved2;
        
        public uint Reserved1;
        
        public uint Reserved0;
    }
}
