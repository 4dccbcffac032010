using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Sequential layout: three ints, two floats and a uint give the 24-byte ByteSize.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [Serializable]
    public struct CECCalibInfo
    {
        public int SensorType;//like: VOUT_G, VOUT_IOUT, VIN_IIN, TEMP_T
        public int SampleRate;// like: 0,1, Hz/KHz
        public int ChannelID;// like: 0,1
        public float Gain;// like: 5,0
        public float Offset; // like: 0,10
        /// <summary>
        /// A uint holds up to 4,294,967,295 seconds, about 136 years.
        /// </summary>
        public uint CalibTime;//实际是DateTime转换成秒数保存起来

        public const int ByteSize = 24;
    }
}
