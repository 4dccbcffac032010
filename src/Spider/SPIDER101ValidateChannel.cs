using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// One of the 16 channel values of SPIDER80TIValidate. Its default counts (10 temperature and
    /// 8 humidity channels) exceed 16, so each channel holds a temperature and a humidity point.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SPIDER101ValidateChannel
    {
        public Spider101ValiDatePoint tempPoint;//温度检定点
        public Spider101ValiDatePoint humiPoint;//湿度检定点
        /// <summary>
        /// Nothing to allocate, since both points are plain floats.
        /// </summary>
        public void Initialize()
        {

        }
    }
}
