/*
 * Data holder grouping an address and a size with a HarmonicData value.
 */
namespace Common
{
    public class HarmonicInfo
    {
        public uint Address;

        public uint Size;

        public HarmonicData Data;
    }
}
