/*
 * Holds a 16-channel temperature and humidity calibration block in a native-compatible layout and
 * moves it to and from a byte buffer through two native platform routines. Initialize sets 16
 * temperature channels and no humidity channels, and allocates and initializes all 16 channel
 * entries. ToStruct overwrites the struct from a buffer, and ToBuffer produces a buffer sized to
 * the marshalled layout.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    //将原来一带四温湿度的定标参数结构体改为16通道温湿度定标参数
    public struct SpiderTICalibration : IInitialize
    {
        public int nVersion;//版本号默认：1
        public int nReserved0;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        public int nTempNum;//温度通道数
        public int nHumiNum;//湿度通道数
        public int nTime;
        /// <summary>
        /// The native layout always reserves 16 inline channel entries, so Marshal.SizeOf counts 16
        /// of them whatever the managed array holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public SPIDER101CalibrationChannel[] Element;//定标参数
        #region 内部API
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref SpiderTICalibration pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref SpiderTICalibration pMsg, int dwLen);
        #endregion
        #region IInitializeうn
        public void Initialize()
        {
            nTempNum = 16;
            nHumiNum = 0;
            Element = new SPIDER101CalibrationChannel[16];
            for (int i=0;i< Element.Length; i++)
            {
                Element[i].Initialize();
            }
        }
        #endregion
        #region 用户API
        /// <summary>
        /// buffer转SpiderTICalibration结构体
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            // The length passed is the struct's marshalled size, not buffer.Length, and the native
            // return value is discarded.
            int structSize = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, structSize);
        }
        /// <summary>
        /// SpiderTICalibration 结构体Buffer
        /// </summary>
        /// <returns></returns>
        public byte[] ToBuffer()
        {
            int structSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[structSize];
            Platform_Struct2Buff(buffer, ref this, structSize);
            return buffer;
        }
        #endregion
    }
}
