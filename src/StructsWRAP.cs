using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// 测试通道信息.
    /// </summary>
    public struct HHChannelTableElemWrap
    {
        /// <summary>
        /// Name: Sensitivity.
        /// </summary>
        public float fSensitivity;   // 传感器灵敏度.
    }

    /// <summary>
    /// Pack = 1 with eight 4-byte floats gives a 32-byte record with no padding, amplitudes for the
    /// 2nd to 5th harmonics first and phases after.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HarmonicData
    {
        /// <summary>
        /// Name: amplitudeX2.
        /// </summary>
        public float amplitudeX2;
        /// <summary>
        /// Name: amplitudeX3.
        /// </summary>
        public float amplitudeX3;
        /// <summary>
        /// Name: amplitudeX4.
        /// </summary>
        public float amplitudeX4;
        /// <summary>
        /// Name: amplitudeX5.
        /// </summary>
        public float amplitudeX5;
        /// <summary>
        /// Name: phaseX2.
        /// </summary>
        public float phaseX2;
        /// <summary>
        /// Name: phaseX3.
        /// </summary>
        public float phaseX3;
        /// <summary>
        /// Name: phaseX4.
        /// </summary>
        public float phaseX4;
        /// <summary>
        /// Name: phaseX5.
        /// </summary>
        public float phaseX5;
    };
}
