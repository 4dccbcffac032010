/*
 * Declares the Spider101 logic parameter header, the extended status words and four 64-byte
 * parameter records (event, output rate, extended alarm, temperature/pressure), each mapped
 * one-to-one onto a native layout. Every struct reads itself from a byte buffer through
 * PF_Buff2Struct in platform.dll, and every struct except the status block also writes itself out
 * through PF_Struct2Buff. In both directions the byte count is Marshal.SizeOf of the struct, so
 * the declared field order, field types and SizeConst values alone fix how many bytes are read or
 * written. The records allocate their reserved arrays in Initialize.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Spider101 逻辑参数头: the element count of each group of Spider101_LOGIC_PARAMS, in group
    /// order. 14 ints = 56 bytes, always at offset 0 of the packed parameter buffer.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_LOGIC_Head
    {
        /// <summary>
        /// Field order is the wire order: each int occupies the next 4 bytes, so inserting,
        /// removing or reordering a count shifts every later count when the buffer is decoded.
        /// </summary>
        public int nTSNum;                              // 温控回路数
        public int nTAlarmNum;                          // 低温报警数
        public int nHAlarmNum;                          // 高温报警数
        public int nProgNum;                            // 程控数
        public int nISNum;                              // 极限保护数
        public int nOSNum;                              // 超越保护数
        public int nINPUTNum;                           // 输入通道数
        public int nPIDNum;                             // PID自适应表数
        public int nEVTNum;                             // 事件数
        public int nOutputRateNum;                      // 输出比率数
        public int nExAlarmNum;                         // 扩展报警数
        public int nTempPressNum;                       // 温度压力数
        public int nExDINum;                            // 扩展DI数
        public int nPLCDINum;                           // PLC DI数

        /// <summary>
        /// The buffer-to-struct and struct-to-buffer entry points share one native library with the
        /// other structs here, and each is declared with this struct's own ref type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_LOGIC_Head pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_LOGIC_Head pMsg, Int32 dwLen);

        /// <summary>
        /// Sets every count to the SizeConst of its group in Spider101_LOGIC_PARAMS, so that the
        /// arrays allocated from these counts are full and can be marshalled as a whole.
        /// </summary>
        public void Initialize()
        {
            // These counts fix how many bytes each group takes after the header, for example
            // nEVTNum 256 times 64 bytes per Spider101_EVT_Param gives 16384 bytes for the event
            // group.
            nTSNum = 8;
            nTAlarmNum = 8;
            nHAlarmNum = 8;
            nProgNum = 32;
            nISNum = 32;
            nOSNum = 32;
            nINPUTNum = 32;
            nPIDNum = 32;
            nEVTNum = 256;
            nOutputRateNum = 32;
            nExAlarmNum = 64;
            nTempPressNum = 32;
            nExDINum = 640;
            nPLCDINum = 512;
        }

        public void ToStruct(byte[] buffer)
        {
            // Marshal.SizeOf gives 56 here (14 ints), so buffer must hold at least the 56 header
            // bytes starting at index 0.
            int index = Marshal.SizeOf(this);
            // The native result is stored in n and not returned, so callers get no indication of
            // how the copy went.
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            // ParamsLen is 56, so the returned array holds only the header and no group data.
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            // A new array is allocated and filled on every call; the struct itself is passed by
            // ref but only read from.
            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 扩展状态转化信息: status words of the groups that Spider101_Logic_Status has none
    /// for, one bit per entry like its other words: 640 EX DI entries in 20 words and 512 PLC DI
    /// entries in 16 words, 148 bytes in all.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_Logic_Status_Ex
    {
        /// <summary>
        /// nFlag takes the first 4 bytes, ahead of the status arrays.
        /// </summary>
        public int nFlag;

        /// <summary>
        /// 640 EX DI entries at one bit each need 640 / 32 = 20 ints.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public int[] nExDIStatus;                       // 扩展DI状态

        /// <summary>
        /// 512 PLC DI entries at one bit each need 512 / 32 = 16 ints, ending the struct at 4 + 80
        /// + 64 = 148 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] nPLCDIStatus;                      // PLC DI状态

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_Logic_Status_Ex pMsg, byte[] buffer, Int32 dwLen);

        /// <summary>
        /// This struct only reads from a buffer; it has no ToBuffer and no Initialize.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }
    }

    /// <summary>
    /// Spider101 事件参数结构: two input signals combined by And/Or drive the output. 64 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_EVT_Param
    {
        /// <summary>
        /// With 4-byte enums, the seven 4-byte fields before dSignalDelayBeginTime end at offset
        /// 28, so sequential layout inserts 4 padding bytes to put the double at 32; nOutType then
        /// sits at 40, nOutIndex at 44 and nReserved fills 48 to 64.
        /// </summary>
        public int nValid;                                      // 回路有效

        public Spider101_Event_Operation_Type nOperation;       // 条件组合方式 0/1 与/或

        public Spider101_Input_Type nInType1;                   // 输入信号1类型

        public int nInIndex1;                                   // 输入信号1序号

        public Spider101_Input_Type nInType2;                   // 输入信号2类型

        public int nInIndex2;                                   // 输入信号2序号

        public int nDelayTime;                                  // 延时时间,单位为S

        public double dSignalDelayBeginTime;                    // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;                  // 输出类型 0/1,  逻辑输出/额外的DO

        public int nOutIndex;                                   // 输出通道

        /// <summary>
        /// Four reserved ints are what bring the record to exactly 64 bytes after the padding
        /// described above.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_EVT_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_EVT_Param pMsg, Int32 dwLen);

        /// <summary>
        /// Only nReserved is allocated, with its declared length of 4; all other fields keep their
        /// zero defaults.
        /// </summary>
        public void Initialize()
        {
            nReserved = new int[4];
        }

        public void ToStruct(byte[] buffer)
        {
            // Reads Marshal.SizeOf bytes (64) from the start of buffer, so to decode the k-th
            // event the caller must pass a buffer positioned at that record.
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            // The output is always 64 bytes; nReserved should already hold 4 elements from
            // Initialize so it matches SizeConst.
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 输出比率参数结构: the output percentage of one PID output against a rate. 64 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_OUTPUT_RATE_Param
    {
        /// <summary>
        /// No padding is needed here: four 4-byte fields end at 16, so the double sits at 16,
        /// nOutType at 24, nOutIndex at 28 and the 8 reserved ints fill 32 to 64.
        /// </summary>
        public int nValid;                              // 回路有效

        public EVT_PID_Define nType;                    // PID输出 加热/制冷/加湿/除湿/压机

        public float fRate;                             // 输出比率, %

        public int nDelayTime;                          // 延时时间,单位为S

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO

        public int nOutIndex;                           // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_OUTPUT_RATE_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_OUTPUT_RATE_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Allocates the 8 reserved ints that complete the 64-byte size.
            nReserved = new int[8];
        }

        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            // Decodes one 64-byte output-rate record from the start of buffer.
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            // Writes the same 64 bytes back, the reserved ints included.
            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 扩展报警参数结构: an alarm on an in-board or extension-board temperature or
    /// current input. 64 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_EXALARM_Param
    {
        /// <summary>
        /// Like the event record, seven 4-byte fields end at 28, so 4 padding bytes align the
        /// double at 32 and 4 reserved ints fill 48 to 64.
        /// </summary>
        public int nValid;                              // 回路有效

        public EX_ALARM_INPUT_TYPE nInputType;          // 输入类型 板内温度/板内电流/扩展板温度/扩展板电流

        public int nInputID;                            // 输入通道

        public EVT_Alarm_TYPE nType;                    // 报警类型

        /// <summary>
        /// fAlarm and fHys are compared against the input selected by nInputType and nInputID; the
        /// alarm level itself is fAlarm.
        /// </summary>
        public float fAlarm;                            // 报警值

        public float fHys;                              // 回差值

        public int nDelayTime;                          // 延时时间, 单位S

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO

        public int nOutIndex;                           // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_EXALARM_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_EXALARM_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Allocates the 4 reserved ints that match SizeConst = 4.
            nReserved = new int[4];
        }

        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            // Decodes one 64-byte extended-alarm record from the start of buffer.
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            // Encodes the record into a new 64-byte array.
            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 温度压力参数结构: a temperature or pressure input between two values, laid out
    /// like the input part of Spider101_PID_Param. 64 bytes.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct Spider101_TEMP_PRESS_Param
    {
        /// <summary>
        /// Six 4-byte fields end at 24, so the double sits at 24 without padding, the output fields
        /// take 32 to 40 and 6 reserved ints fill 40 to 64.
        /// </summary>
        public int nValid;                              // 回路有效

        public EX_ALARM_INPUT_TYPE nType;               // 输入类型 温度/压力

        public int nInputID;                            // 通道号

        /// <summary>
        /// value0 and value1 are the two limits the selected input is placed between; the record
        /// does not enforce value0 below value1.
        /// </summary>
        public float value0;                            // 压力/温度值0

        public float value1;                            // 压力/温度值1

        public int nDelayTime;                          // 延时时间,单位为S

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO

        public int nOutIndex;                           // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_TEMP_PRESS_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_TEMP_PRESS_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Six reserved ints, unlike the other records, because this layout has no padding gap
            // and one fewer leading field.
            nReserved = new int[6];
        }

        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            // Decodes one 64-byte temperature/pressure record from the start of buffer.
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            // Encodes the record into a new 64-byte array, in the same field order it is decoded.
            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }
}
