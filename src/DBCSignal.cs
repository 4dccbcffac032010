/*
 * Holds one signal's layout and scaling as read from the native DBC data, and decodes its value
 * from a frame. Get fills the public fields through one native call and turns the name and unit
 * buffers into strings; the properties are views on those same fields. UpdateData reads the bits
 * named by bitStart, bitLen and endianess, sign-extends when signedness is 1, and stores both the
 * raw and the scaled value. Clone copies the layout but not the last decoded values.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Common
{
    public class DBCSignal
    {
        #region DLL导入声明
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Signal_GetList_Signal(IntPtr pSignal, byte[] pname, ref int pnnamelen, ref mux_t pmuxtype, ref uint pmuxvalue, ref int bitstart, ref int bitlen, ref int endianess, ref int signedness, ref double scale, ref double offset, ref double min, ref double max, ref signal_val_type_t psignalvaltype, byte[] punit, ref int punitlen);
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Signal_SetList_Signal(IntPtr pSignal, string pname, mux_t pmuxtype, uint pmuxvalue, int bitstart, int bitlen, int endianess, int signedness, double scale, double offset, double min, double max, signal_val_type_t psignalvaltype, string punit);
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern IntPtr DBC_Signal_AddList_Signal(IntPtr message, IntPtr pSignalList, ref IntPtr pNewSignal);
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Signal_DelList_Signal(IntPtr messageAddr, IntPtr pSignal, ref IntPtr pSignalList);

        #endregion
        #region 属性
        public string CurrentTime { get; set; }

        public uint RawData { get; set; }

        public double PhysicalValue { get; set; }
        public string Name
        {
            get;
            set;
        }
        public string Unit
        {
            get;
            set;
        }
        public int BitStart { get => bitStart; set => bitStart = value; }
        public int BitLen { get => bitLen; set => bitLen = value; }
        public double Scale { get => scale; set => scale = value; }
        public double Offset { get => offset; set => offset = value; }
        public double Min { get => min; set => min = value; }
        public double Max { get => max; set => max = value; }
        public int Signedness { get => signedness; set => signedness = value; }
        public int Endianess { get => endianess; set => endianess = value; }
        public Color Color { get => color; set => color = value; }
        public DBCMessage ParentMessage { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// The name and unit buffers are 255 bytes for the native call to fill. Color comes from
        /// ColorRotator.StaticNextColor.
        /// </summary>
        public DBCSignal()
        {
            signalName = new byte[255];
            unit = new byte[255];
            Color = Common.ColorRotator.StaticNextColor;


        }
        #endregion

        /// <summary>
        /// Native address set by Get; zero until then.
        /// </summary>
        public IntPtr _signalAddr = IntPtr.Zero;
        public byte[] signalName;
        public int pnnamelen;
        public mux_t muxType;
        public uint muxvalue;
        public int bitStart;
        public int bitLen;
        public int endianess;
        public int signedness;
        public double scale;
        public double offset;
        public double min;
        public double max;
        public signal_val_type_t signalvalType;
        public byte[] unit;
        public int unitLen;
        /// <summary>
        /// Last raw value from UpdateData, after any sign extension.
        /// </summary>
        public int unscaleedvalue = 0;
        /// <summary>
        /// Last value from UpdateData, computed as scale * raw + offset.
        /// </summary>
        public double scaleedvalue = 0;

        public Color color;
        #region 接口
        /// <summary>
        /// The native call's result is not checked before the buffers are decoded.
        /// </summary>
        public void Get(IntPtr signalAddr)
        {
            _signalAddr = signalAddr;
            DBC_Signal_GetList_Signal(signalAddr, signalName, ref pnnamelen, ref muxType, ref muxvalue, ref bitStart, ref bitLen, ref endianess, ref signedness, ref scale, ref offset, ref min, ref max, ref signalvalType, unit, ref unitLen);

            Name = DBCFile.Bytes2String(signalName);
            Unit = DBCFile.Bytes2String(unit);
        }
        #endregion
        /// <summary>
        /// bits holds one entry per frame bit, each 0 or 1, ordered from the least significant.
        /// Endianess 1 (Intel) puts bits together low first from bitStart. Example: bitStart 8,
        /// bitLen 4, bits 8 to 11 = 1,0,1,0 gives raw 5; with scale 0.5 and offset 10 the value is
        /// 12.5. Other values (Motorola) take bitStart as the most significant bit and go down
        /// through the byte, then on from bit 7 of the next byte.
        /// </summary>
        public void UpdateData(int[] bits)
        {

            // Reset so that each call decodes from zero rather than OR-ing into the last result.
            unscaleedvalue = 0;
            int bit = bitStart;
            // bits must hold every bit of the signal, or indexing throws.
            for (int i = bitStart; i < bitStart + bitLen; i++)
            {
                // Shifts are done on int, so signals longer than 31 bits overflow.
                if (endianess == 1)
                    unscaleedvalue |= bits[i] << (i - bitStart);
                else
                {
                    // Motorola order: each new bit goes in below the bits already read, so
                    // bitStart ends up most significant. Example: bitStart 9 and bitLen 4 read
                    // bits 9, 8, 23 and 22, and the values 1, 0, 1, 1 give raw 11.
                    unscaleedvalue = (unscaleedvalue << 1) | bits[bit];
                    // Going down past a byte's lowest bit jumps to bit 7 of the next byte: from
                    // bit 8, 8 + 15 = 23. The loop counter i only counts steps here.
                    bit = bit % 8 == 0 ? bit + 15 : bit - 1;
                }
            }
            // A signed signal's top bit is its sign.
            if (signedness == 1 && bitLen < 32)
                unscaleedvalue = unscaleedvalue << (32 - bitLen) >> (32 - bitLen);
            // Example: raw 11 over 4 signed bits is shifted left 28, then arithmetically right 28,
            // giving -5, and scale 0.5 with offset 10 gives 0.5 * -5 + 10 = 7.5. At bitLen 32 the
            // int already holds the sign, so no shift is done.
            scaleedvalue = scale * unscaleedvalue + offset;
        }
        /// <summary>
        /// The byte buffers are copied, so the clone owns its name and unit buffers. ParentMessage,
        /// the decoded values, RawData, PhysicalValue and CurrentTime are not carried over.
        /// </summary>
        public DBCSignal Clone()
        {
            var signal = new DBCSignal();
            signal._signalAddr = _signalAddr;
            signal.signalName = (byte[])this.signalName?.Clone();
            signal.pnnamelen = pnnamelen;
            signal.muxType = muxType;
            signal.muxvalue = muxvalue;
            signal.bitStart = bitStart;
            signal.bitLen = bitLen;
            signal.endianess = endianess;
            signal.signedness = signedness;
            signal.scale = scale;
            signal.offset = offset;
            signal.min = min;
            signal.max = max;
            signal.signalvalType = signalvalType;
            signal.unit = (byte[])this.unit?.Clone();
            signal.unitLen = unitLen;
            signal.color = color;
            signal.Name = Name;
            signal.Unit = Unit;

            return signal;
        }
    }
}
