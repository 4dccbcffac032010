/*
 * Holds ten 32-bit status words exchanged with the DSP and decodes run, record, save and work-mode
 * flags from them. The DSP-format methods copy the struct to and from a fixed-size byte buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    public struct RunTimeStatus
    {
        public Int32 DSPBootUpFlag;
        public Int32 CSAType;
        public Int32 WorkMode;
        public Int32 RunStatus;
        public Int32 SaveStatus;


        public Int32 Reserved1;
        public Int32 Reserved2;
        public Int32 Reserved3;
        public Int32 Reserved4;
        public Int32 Reserved5;

        public bool IsRunning {
            get { return RunStatus != 0; }
        }

        public bool IsPaused {
            get { return false; }
        }

        /// <summary>
        /// SaveStatus is a bit set: bit 0 means recording and bit 1 means saving, so a value of 3
        /// reports both.
        /// </summary>
        public bool IsRecording {
            get { return (SaveStatus & 0x01) > 0; }
        }

        public bool IsSaving {
            get { return (SaveStatus & 0x02) > 0; }
        }

        public bool IsInBlackBoxMode {
            get { return WorkMode == 2; }
        }

        /// <summary>
        /// Ten 4-byte fields make 40 bytes; both DSP-format methods copy exactly this many.
        /// </summary>
        public static int Size { get { return 40; } }
        public void ImportFromDSPFormat(byte[] buffer)
        {
            int nSize = Marshal.SizeOf(this);
            PlatformCommon.PF_Buff2Struct(ref this, buffer, Size);
        }

        public byte[] ExportToDSPFormat()
        {
            byte[] buff = new byte[Size];
            PlatformCommon.PF_Struct2Buff(buff, ref this, Size);
            return buff;
        }
    }

}
