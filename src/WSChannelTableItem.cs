using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Common
{
    /* 无线测量通道表
       nChID 通道号
       nSensorType 传感器类型      一次（IEPE，ICP,ACC)  二次电池（电压 4-20ma 热电偶 Pt100 FG)
       nUnitType 单位类型  1 -> 2种电流/4 AD/5 digital/6电压 /7 电阻 /8 应变/9声压\10振动/11力/12压力/13幅值/14高度(3D扫描)/15活套/16伸长/17速度/18加速度/19温度/20流量
       nInputMode 输入模式 1  : AC/2  : DC/3  : GND... 
       fSensitivity 灵敏度（mV / EU or pC / EU）
       fHighPassFreq 高通截至频率（Hz）
     */
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 13, CharSet = CharSet.Ansi)]
    public struct WSChannelTableItem
    {
        /// <summary>
        /// 5 bytes followed by 2 floats = 13 bytes packed.
        /// </summary>
        public byte nChID;
        /// <summary>
        /// Stored as a raw byte flag.
        /// </summary>
        public byte bEnable;
        // IEPE，ICP,ACC,  电压 4-20ma 热电偶 Pt100 FG
        public byte nSensorType;
        // 1 -> 2种电流/4 AD/5 digital/6电压 /7 电阻 /8 应变/9声压\10振动/11力/12压力/13幅值/14高度(3D扫描)/15活套/16伸长/17速度/18加速度/19温度/20流量
        public byte nUnitType;
        //通道类型 （按位）
        //1 -> Trigger
        //2 -> Tachometer input
        //4 -> Timing input
        public byte nInputMode;
        /// <summary>
        /// Sensitivity is in mV per engineering unit, or pC per engineering unit for charge
        /// sensors.
        /// </summary>
        public float fSensitivity;		// 灵敏度（mV / EU or pC / EU）
        public float fHighPassFreq;		// 高通截至频率（Hz）

        public static uint Size
        {
            get { return 13; }
        }

        /// <summary>
        /// Called once per channel with a shared offset, so each call must consume exactly 13
        /// bytes.
        /// </summary>
        public void ImportFromBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length - offset < Size)
                return;

            RubyUtils.ReadBuffer(dataByte, ref offset, ref nChID);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref bEnable);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nSensorType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nUnitType);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref nInputMode);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fSensitivity);
            RubyUtils.ReadBuffer(dataByte, ref offset, ref fHighPassFreq);
        }

        /// <summary>
        /// Field order must match ImportFromBuffer and Write.
        /// </summary>
        public void ExportToBuffer(ref int offset, Byte[] dataByte)
        {
            if (dataByte == null || dataByte.Length < Size)
                return;

            RubyUtils.WriteBuffer(dataByte, ref offset, nChID);
            RubyUtils.WriteBuffer(dataByte, ref offset, bEnable);
            RubyUtils.WriteBuffer(dataByte, ref offset, nSensorType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nUnitType);
            RubyUtils.WriteBuffer(dataByte, ref offset, nInputMode);
            RubyUtils.WriteBuffer(dataByte, ref offset, fSensitivity);
            RubyUtils.WriteBuffer(dataByte, ref offset, fHighPassFreq);
        }

        /// <summary>
        /// Emits the same 13 bytes as ExportToBuffer.
        /// </summary>
        public void Write(ref BinaryWriter writer)
        {
            writer.Write(nChID);
            writer.Write(bEnable);
            writer.Write(nSensorType);
            writer.Write(nUnitType);
            writer.Write(nInputMode);
            writer.Write(fSensitivity);
            writer.Write(fHighPassFreq);
        }
    }
}
