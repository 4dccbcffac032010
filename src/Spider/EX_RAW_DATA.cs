using System;
using System.Runtime.InteropServices;
namespace Common.Spider
{
    /// <summary>
    /// Corrected temperature and humidity values of the extended measurement channels, 16 of each
    /// like the value arrays of TEMPHUMIRAWDATA: 2 arrays of 16 floats = 128 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EX_RAW_DATA
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fTempValue;             // 扩展通道温度修正值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHumiValue;             // 扩展通道湿度修正值
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref EX_RAW_DATA pMsg, byte[] buffer, int dwLen);
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
    };
    /// <summary>
    /// Header of the sample history of the extended measurement channels, the same fields as the
    /// head of RAWDATAFRAMEBUFFER: 2 doubles + 4 ints = 32 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct EX_FRAME_HEADER
    {
        public double dbBegin;                 // 起始绝对时间
        public double dbDelta;                 // 采样周期
        public int nFrameSize;                 // 帧大小
        public int nReadNum;                   // 下位缓冲区读取数目
        public int nReadIndex;                 // 上位机读取下标值
        public int nReserve;
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref EX_FRAME_HEADER pMsg, byte[] buffer, int dwLen);
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
    };
    /// <summary>
    /// Raw values of the extended default (PLC board) signals, one entry per member of the
    /// PLC_Board_* enums that index them: 17 temperatures, 15 pressures, 72 digital inputs, 96
    /// relay outputs and 144 raw alarms, 344 four-byte values = 1376 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PLC_RAW_DATA
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
        public float[] fTemperature;           // PLC_Board_Temperature
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public float[] fPressure;              // PLC_Board_Pressure
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 72)]
        public int[] nDigitalIn;               // PLC_Board_Digital_In
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96)]
        public int[] nRelayOut;                // PLC_Board_Relay_Out
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 144)]
        public int[] nRawAlarm;                // PLC_Board_Raw_Alarm
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref PLC_RAW_DATA pMsg, byte[] buffer, int dwLen);
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
    };
}
