/*
 * Describes one logical disk for unmanaged exchange: whether it can be reached, total and free
 * size as ulong, and a float write speed.
 */
namespace Common.Spider
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Pack=1 removes padding between fields; with bool marshalled as a 4-byte BOOL by default, the
    /// marshalled size is 4+4+8+8+4+4 = 32 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct NASLogicDiskInfo
    {
        
        public uint DiskChar;
        
        public bool Accessiable;
        
        public ulong TotalSize;
        
        public ulong FreeSize;
        
        public float WriteSpeed;
        
        public uint Reserved2;
    }
}
