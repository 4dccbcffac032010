using System.Runtime.InteropServices;

namespace Common.Spider
{
    //单通道温湿度定标参数，SpiderTICalibration的16个通道之一
    [StructLayout(LayoutKind.Sequential)]
    public struct SPIDER101CalibrationChannel
    {
        public float fGain;//增益
        public float fOffset;//偏移
        /// <summary>
        /// Starts the channel uncalibrated: unity gain, no offset.
        /// </summary>
        public void Initialize()
        {
            fGain = 1.0f;
            fOffset = 0.0f;
        }
    }
}
