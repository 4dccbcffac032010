/*
 * Carries two root paths and a grow size across the unmanaged boundary, with the paths as UTF-16
 * text.
 */
namespace Common.Spider
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NASPathSettings
    {

        /// <summary>
        /// ByValTStr embeds a fixed 260-character buffer; longer strings are cut to 259 characters
        /// plus a terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
        public string DefaultRootPath;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
        public string RecordFileRootPath;

        public int MemoryFileGrowSize;

        public int Reserved6;

        public int Reserved5;

        public int Reserved4;

        public int Reserved3;

        public int Reserved2;

        public int Reserved1;

        public int Reserved0;
    }
}
