using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Common module host handed to the controller, always 576 bytes. The random host fills it
    /// exactly (144 four-byte fields) and starts at offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 576)]
    public struct CommonVCSModule
    {
        [FieldOffset(0)]
        public VCSRandomModuleHost random;
    }
}
