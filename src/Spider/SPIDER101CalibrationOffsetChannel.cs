using System.Runtime.InteropServices;

namespace Common.Spider
{
    //单通道定标修调参数，SpiderTICalibrationOffset的16个通道之一
    [StructLayout(LayoutKind.Sequential)]
    public struct SPIDER101CalibrationOffsetChannel
    {
        /// <summary>
        /// 修调值. The channels are left all-zero by SpiderTICalibrationOffset.Initialize, so this
        /// record has no array and needs no Initialize.
        /// </summary>
        public float fOffset;
    }
}
