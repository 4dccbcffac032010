/*
 * Holds the per-channel temperature and humidity calibration trim parameters, 16 channels plus a
 * current-output value, in a native-compatible layout. It converts them to and from bytes through
 * the same two native platform routines the calibration block uses. ToStruct fills the struct in
 * place from a buffer, and ToBuffer allocates a buffer of the marshalled size and fills it.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    //温湿度定标修调页参数
    public struct SpiderTICalibrationOffset : IInitialize
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public int nVersion;
        /// <summary>
        /// 保留
        /// </summary>
        public int nReserve0;
        /// <summary>
        /// 保留
        /// </summary>
        public int nReserve1;

        /// <summary>
        /// 温度通道数
        /// </summary>
        public int nTempNum;
        /// <summary>
        /// 湿度通道数
        /// </summary>
        public int nHumiNum;
        /// <summary>
        /// 恒流静电源电流值
        /// </summary>
        public int nCurrentOut;
        /// <summary>
        /// 定标修调参数列表
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public SPIDER101CalibrationOffsetChannel[] Element;

        #region 内部API
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError =true)]
        public static extern int Platform_Buff2Struct(ref SpiderTICalibrationOffset pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref SpiderTICalibrationOffset pMsg, int dwLen);
        #endregion
        #region IInitializeうn
        public void Initialize()
        {
            nTempNum = 16;
            nHumiNum = 0;
            // Unlike the calibration block, the 16 entries are left at their default values here,
            // and nCurrentOut and nVersion are not set either.
            Element = new SPIDER101CalibrationOffsetChannel[16];
        }
        #endregion
        #region 用户API
        /// <summary>
        /// 序列化为结构体
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            // The native routine receives the marshalled struct size rather than buffer.Length,
            // and its return value is ignored.
            int structSize = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, structSize);
        }
        /// <summary>
        /// 序列化为Buffer
        /// </summary>
        /// <returns></returns>
        public byte[] ToBuffer()
        {
            int structSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[structSize];
            // The returned array always has exactly the marshalled size; its contents come from
            // the native routine.
            Platform_Struct2Buff(buffer, ref this, structSize);
            return buffer;
        }
        #endregion
    }
}
