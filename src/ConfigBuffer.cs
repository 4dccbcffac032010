/*
 * Defines fixed-layout headers for a test's hardware sampling configuration, and a class that
 * pairs one header with a raw data buffer. BufferHeader carries identifiers, counts, a set of
 * length fields and a fixed 32-byte name exposed as a string. ConfigHeader holds validity flags
 * and eight size fields.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary> 测试头信息 </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BufferHeader
    {
        public DSPGuid SystemGuid;
        public DSPGuid TestGuid;
        /// <summary>
        /// SizeConst makes the marshaller treat TestName as exactly 32 inline bytes, so the array
        /// should be 32 long whenever the struct is marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] TestName;
        public int MasterValue;
        public int DeviceCount;
        public int SlaveNotifyFlag;
        public int TestType;
        public int ScheduleEntrys;
        public int EventActionSize;
        public int IsEvaluation;
        public int nRippleRemoveFilter;

        public uint BuffferLength;
        public uint CSALength;
        public uint ODSInfoLength;
        public uint ChannelTableLength;
        public uint OutputParamLength;
        public uint ScheduleLength;
        public uint VCSStructLength;
        public uint BlackBoxSettingLength;
        public uint ShockFlag;
        public uint SystemInfoLength;
        public uint InitialInfoLength;
        public uint SignalNameInfoLength;
        public uint DSALimitLength;
        public uint nEmailInfoLen;
        public uint Reserved18;
        public uint CRC;

        /// <summary>
        /// Returns a fixed 160 rather than measuring the struct, so adding or resizing a field
        /// means updating this constant by hand.
        /// </summary>
        public static int Size { get { return 160; } }

        /// <summary> 测试名称 </summary>
        public string Name
        {
            get
            {
                // Decodes the bytes as UTF-8 and strips trailing NUL padding; a null array gives
                // an empty string.
                return TestName == null ? String.Empty : Encoding.UTF8.GetString(TestName).TrimEnd('\0');
            }
            set
            {
                // Null or empty input is ignored, so the stored name cannot be cleared through
                // this setter.
                if (string.IsNullOrEmpty(value))
                    return;

                byte[] names = Encoding.UTF8.GetBytes(value);
                if (TestName == null)
                    TestName = new byte[32];
                else
                    Array.Clear(TestName, 0, TestName.Length);
                // Names longer than 32 UTF-8 bytes are truncated, possibly mid-character; a
                // shorter name is followed by NUL padding.
                Buffer.BlockCopy(names, 0, TestName, 0, names.Length > 32 ? 32 : names.Length);
            }
        }
    }

    /// <summary> 硬件采样数据配置类 </summary>
    public class ConfigBuffer
    {
        /// <summary> 测试头信息 </summary>
        public BufferHeader Header;
        /// <summary> 完成的硬件采样参数数据 </summary>
        public byte[] Buffer;

        /// <summary> 测试采样参数配置构造 </summary>
        public ConfigBuffer()
        {
            Header = new BufferHeader();
            // Allocates the 32 bytes the marshalling attribute expects, giving the name setter and
            // marshalling a full-size array.
            Header.TestName = new byte[32];
        }
    }

    /// <summary> 硬件采样数据配置头 </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ConfigHeader
    {
        public int nValidFlag;
        public int nTotalCSANum;
        public int nCurValidCSANum;
        public int nValidCSAFlag;
        public int nDefaultRunFlag;
        public int nDefaultID;
        public int nCheck1;//有效标识
        public int nCheck2;//再次检验
        public int nSize0;
        public int nSize1;
        public int nSize2;
        public int nSize3;
        public int nSize4;
        public int nSize5;
        public int nSize6;
        public int nSize7;
        public uint nReserved0;
        public uint nReserved1;
        public uint nReserved2;
        public uint nReserved3;
        public uint nReserved4;
        public uint nReserved5;
        public uint nReserved6;
        public uint nReserved7;

        /// <summary> 数据的有效长度（字节） </summary>
        public int Size { get { return 96; } }
    }
}
