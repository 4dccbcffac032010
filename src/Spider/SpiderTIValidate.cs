/*
 * Describes a 16-channel temperature and humidity validation record with a 256-byte note area,
 * converted to and from bytes by two native platform routines. Text fields are exposed by cutting
 * fixed slices out of that note. Initialize gives default channel counts, initializes all 16
 * channel entries and zeroes the note, which the text properties need because they read valiNote
 * directly. A small extension also classifies calibration modes as thermocouple types.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace Common.Spider
{
    #region SpiderTIValidate结构
    [Serializable]
    public struct SPIDER80TIValidate
    {
        #region 结构体     
        public int nVersion;//版本号
        public int nType;//温湿度校准or应用的类型：0应用，1--校准
        public int nReserved0;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;        
        public int nTempNum;//温度通道数
        public int nHumiNum;//湿度通道数
        public int nCurrentOut;//恒流静电源输出电流档位
        public int exTendSize;      //扩展数据域偏移量，这块数据尽量放在最后
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public SPIDER101ValidateChannel[] Element;//通道值

        /// <summary>
        /// Fixed 256-byte note sliced by the properties below: the fields are 16 bytes each except
        /// MeterModel (bytes 16 to 47) and Desc (160 to 223), and bytes 224 to 255 are not read.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] valiNote;       //自校准相关信息
        #endregion
        #region 内部API
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        private static extern int Platform_Buff2Struct(ref SPIDER80TIValidate pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        private static extern int Platform_Struct2Buff(byte[] buffer, ref SPIDER80TIValidate pMsg, int dwLen);
        #endregion
        #region IInitializeうn
        /// <summary>
        /// Defaults are 10 temperature channels, 8 humidity channels and current-output level 2.
        /// valiNote is allocated here so the text properties work before any ToStruct.
        /// </summary>
        public void Initialize()
        {
            nTempNum = 10;
            nHumiNum = 8;
            nCurrentOut = 2;
            Element = new SPIDER101ValidateChannel[16];
            for (int i = 0; i < Element.Length; i++)
            {
                Element[i].Initialize();
            }
            valiNote = new byte[256];
        }
        #endregion
        #region 用户API
        /// <summary>
        /// 序列化为结构体
        /// </summary>
        /// <param name="buffer"></param>
        public void ToStruct(byte[] buffer)
        {
            int structSize = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, structSize);
        }
        /// <summary>
        ///  结构体转buffer
        /// </summary>
        /// <returns></returns>
        public byte[] ToBuffer()
        {
            int structSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[structSize];
            Platform_Struct2Buff(buffer, ref this, structSize);
            return buffer;
        }

        /// <summary>
        /// Computed from the type rather than an instance, so it needs no initialized arrays.
        /// </summary>
        public static int ByteSize => Marshal.SizeOf(typeof(SPIDER80TIValidate));
        public string Operator
        {
            get
            {
                // Decodes bytes 0 to 15 as UTF-8 and trims NUL padding from both ends; valiNote
                // must be non-null or GetString throws.
                return Encoding.UTF8.GetString(valiNote, 0, 16).Trim('\0');
            }
        }
        public string MeterModel
        {
            get
            {
                // The model is the one 32-byte field, at 16 to 47, so the serial number starts at
                // 48.
                return Encoding.UTF8.GetString(valiNote, 16, 32).Trim('\0');
            }
        }
        public string MeterSN
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 48, 16).Trim('\0');
            }
        }
        public string ReportNO
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 64, 16).Trim('\0');
            }
        }
        public DateTime MeterCalibrationTime
        {
            get
            {
                DateTime result;
                // Parses bytes 80 to 95 with the current culture; when parsing fails, the fixed
                // CommonConstant.BaseTime is returned instead of throwing.
                if (DateTime.TryParse(Encoding.UTF8.GetString(valiNote, 80, 16).Trim(), out result))
                {
                    return result;
                }
                return CommonConstant.BaseTime;
            }
        }
        public string MeterManufacturer
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 96, 16).Trim('\0');
            }
        }
        public string MeterTraceNO
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 112, 16).Trim('\0');
            }
        }
        public string AmbientTemperature
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 128, 16).Trim('\0');
            }
        }
        public string RelativeHumidity
        {
            get
            {
                return Encoding.UTF8.GetString(valiNote, 144, 16).Trim('\0');
            }
        }
        public string Desc
        {
            get
            {
                // Desc is the longest slice, 64 bytes starting at 160.
                return Encoding.UTF8.GetString(valiNote, 160, 64).Trim('\0');
            }
        }
        #endregion
    }
    #endregion

    public static class SpiderTIExtension
    {
        /// <summary>
        /// True only for the five thermocouple modes J, K, R, S and T; every other mode gives
        /// false.
        /// </summary>
        public static bool IsThermocouple(this TICalibrationMode mode)
        {
            return mode == TICalibrationMode.Thermocouple_J ||
                          mode == TICalibrationMode.Thermocouple_K ||
                          mode == TICalibrationMode.Thermocouple_R ||
                          mode == TICalibrationMode.Thermocouple_S ||
                          mode == TICalibrationMode.Thermocouple_T;
        }
    }
}
