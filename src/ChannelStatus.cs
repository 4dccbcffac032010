using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// 通道状态内存区头部, filled by PF_GetChannelStatusHeader. No field is read by this library,
    /// so none is declared here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ChannelStatusHeader
    {
    }

    /// <summary>
    /// 通道状态元素, filled by PF_GetChannelStatusElement. No field is read by this library, so none
    /// is declared here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ChannelStatus
    {
    }
}
