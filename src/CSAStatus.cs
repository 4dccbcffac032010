using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// CSA status parsed from a raw status buffer by PF_GetCSAStatus. No field is read by this
    /// library, so none is declared here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CSAStatus
    {
    }
}
