/*
 * Converts the Spider101 logic settings to and from bytes. The settings are a composite record
 * made of a header and fourteen typed parameter arrays, and there is also a flat status record of
 * ints. Each element record converts itself by passing itself by reference, with its own
 * marshalled size, to one of two native routines in platform.dll. Spider101_LOGIC_PARAMS runs the
 * composite flow: Initialize sizes every array from the counts in head, ToStruct reads head first
 * and then walks the sections in field order using those counts, and ToBuffer writes head and then
 * every array element back to back. The arrays must be allocated, normally by Initialize, before
 * ToStruct or ToBuffer runs. Byte offsets come from Marshal.SizeOf and field order, so every
 * field's declaration, its position and each SizeConst together fix the byte layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Spider101 controller logic parameters structs
    /// </summary>
    [Serializable]
    public struct Spider101_LOGIC_PARAMS
    {
        /// <summary>
        /// ToStruct reads this header before any other section, and Initialize sets it up before
        /// any array. Its count fields (nTSNum, nTAlarmNum and the rest) decide how many elements
        /// of each array are allocated and read. The header type's own ToStruct and ToBuffer handle
        /// its bytes.
        /// </summary>
        public Spider101_LOGIC_Head head;

        /// <summary>
        /// SizeConst fixes how many slots each array has in the marshalled layout, and so fixes
        /// Marshal.SizeOf(this), which ToBuffer uses as the output length. It does not limit the
        /// runtime array; Initialize sizes that from the head counts instead.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Spider101_TS_Param[] TS_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Spider101_TALARM_Param[] TAlarm_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Spider101_HALARM_Param[] HAlarm_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_PROG_Param[] PROG_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_IS_Param[] IS_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_OS_Param[] OS_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_INPUT_Param[] INPUT_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_PID_Param[] PID_Param;

        /// <summary>
        /// The event section has 256 slots. It is the last section ToStruct reads before its
        /// buffer-length checks begin.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Spider101_EVT_Param[] EVT_Param;

        /// <summary>
        /// Sections from here on are optional on input. ToStruct stops without error if the buffer
        /// ends exactly before OutputRate_Param, before Ex_Alarm_Param, or before PLC_DI_Param.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_OUTPUT_RATE_Param[] OutputRate_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Spider101_EXALARM_Param[] Ex_Alarm_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Spider101_TEMP_PRESS_Param[] Temp_Press_Param;

        /// <summary>
        /// Uses the Spider101_INPUT_Param element type, as INPUT_Param above and PLC_DI_Param below
        /// do, so all three sections step by the same element size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 640)]
        public Spider101_INPUT_Param[] EX_DI_Param;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Spider101_INPUT_Param[] PLC_DI_Param;

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_LOGIC_PARAMS pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_LOGIC_PARAMS pMsg, Int32 dwLen);


        /// <summary>
        /// Prepares the struct for ToStruct or ToBuffer. It fills head with its defaults, allocates
        /// each array with exactly the count head reports, and calls each element's Initialize so
        /// that element's reserved array exists. A count of zero gives an empty array, and that
        /// loop does nothing. Calling this again replaces every array, dropping any contents read
        /// before.
        /// </summary>
        public void Initialize()
        {
            // This must run first, because every array length below is taken from a head count set
            // here.
            head.Initialize();
            TS_Param = new Spider101_TS_Param[head.nTSNum];
            for (int i = 0; i < head.nTSNum; i++)
            {
                // Element Initialize allocates that element's nReserved array. TS_Param[i] names
                // the array slot itself, so the change lands in the stored element rather than in
                // a copy.
                TS_Param[i].Initialize();
            }

            TAlarm_Param = new Spider101_TALARM_Param[head.nTAlarmNum];
            for (int i = 0; i < head.nTAlarmNum; i++)
            {
                TAlarm_Param[i].Initialize();
            }

            HAlarm_Param = new Spider101_HALARM_Param[head.nHAlarmNum];
            for (int i = 0; i < head.nHAlarmNum; i++)
            {
                HAlarm_Param[i].Initialize();
            }

            PROG_Param = new Spider101_PROG_Param[head.nProgNum];
            for (int i = 0; i < head.nProgNum; i++)
            {
                PROG_Param[i].Initialize();
            }

            IS_Param = new Spider101_IS_Param[head.nISNum];
            for (int i = 0; i < head.nISNum; i++)
            {
                IS_Param[i].Initialize();
            }

            OS_Param = new Spider101_OS_Param[head.nOSNum];
            for (int i = 0; i < head.nOSNum; i++)
            {
                OS_Param[i].Initialize();
            }

            INPUT_Param = new Spider101_INPUT_Param[head.nINPUTNum];
            for (int i = 0; i < head.nINPUTNum; i++)
            {
                INPUT_Param[i].Initialize();
            }

            PID_Param = new Spider101_PID_Param[head.nPIDNum];
            for (int i = 0; i < head.nPIDNum; i++)
            {
                PID_Param[i].Initialize();
            }

            EVT_Param = new Spider101_EVT_Param[head.nEVTNum];
            for (int i = 0; i < head.nEVTNum; i++)
            {
                EVT_Param[i].Initialize();
            }

            OutputRate_Param = new Spider101_OUTPUT_RATE_Param[head.nOutputRateNum];
            for (int i = 0; i < head.nOutputRateNum; i++)
            {
                OutputRate_Param[i].Initialize();
            }

            Ex_Alarm_Param = new Spider101_EXALARM_Param[head.nExAlarmNum];
            for (int i = 0; i < head.nExAlarmNum; i++)
            {
                Ex_Alarm_Param[i].Initialize();
            }

            Temp_Press_Param = new Spider101_TEMP_PRESS_Param[head.nTempPressNum];
            for (int i = 0; i < head.nTempPressNum; i++)
            {
                Temp_Press_Param[i].Initialize();
            }

            // External DI entries use the input element type. For example, nExDINum = 640
            // allocates and initializes 640 Spider101_INPUT_Param values.
            EX_DI_Param = new Spider101_INPUT_Param[head.nExDINum];
            for (int i = 0; i < head.nExDINum; i++)
            {
                EX_DI_Param[i].Initialize();
            }

            PLC_DI_Param = new Spider101_INPUT_Param[head.nPLCDINum];
            for (int i = 0; i < head.nPLCDINum; i++)
            {
                PLC_DI_Param[i].Initialize();
            }
        }   

        /// <summary>
        /// Fills the struct from a buffer laid out as head followed by each section's elements back
        /// to back, in field order. The read position starts at zero and advances by each element's
        /// marshalled size. The number of elements per section comes from head as just read from
        /// this buffer. Each array must already hold at least that many elements, or indexing
        /// throws IndexOutOfRangeException. A null array throws NullReferenceException when its
        /// count is above zero.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = 0;
            // Marshal.SizeOf here depends only on the head type's layout, so it is the same for
            // every buffer. Buffer.BlockCopy throws ArgumentException if the buffer is shorter
            // than the header.
            int count = Marshal.SizeOf(head);
            byte[] buff = new byte[count];
            System.Buffer.BlockCopy(buffer, index, buff, 0, count);
            // From here on the head counts come from the buffer, not from Initialize, and they
            // decide how many elements each loop below reads.
            head.ToStruct(buff);

            index += count;
            for (int i = 0; i < head.nTSNum; i++)
            {
                // Worked offset: with nTSNum = 2 and element size S, the two elements are copied
                // from SizeOf(head) and SizeOf(head)+S, and the TAlarm section then starts at
                // SizeOf(head)+2S.
                count = Marshal.SizeOf(TS_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                // Each element converts its own slice through the native routine. Copying the
                // slice into a fresh array first means the element's data starts at offset zero of
                // the array it receives.
                TS_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nTAlarmNum; i++)
            {
                count = Marshal.SizeOf(TAlarm_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                TAlarm_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nHAlarmNum; i++)
            {
                count = Marshal.SizeOf(HAlarm_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                HAlarm_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nProgNum; i++)
            {
                count = Marshal.SizeOf(PROG_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                PROG_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nISNum; i++)
            {
                count = Marshal.SizeOf(IS_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                IS_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nOSNum; i++)
            {
                count = Marshal.SizeOf(OS_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                OS_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nINPUTNum; i++)
            {
                count = Marshal.SizeOf(INPUT_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                INPUT_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nPIDNum; i++)
            {
                count = Marshal.SizeOf(PID_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                PID_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nEVTNum; i++)
            {
                count = Marshal.SizeOf(EVT_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                EVT_Param[i].ToStruct(buff);
                index += count;
            }

            // 以下struct在新增加，需增加一层判断，兼容上一版本

            if (buffer.Length == index) return;

            // Reached only when bytes remain after the event section. A buffer that ends exactly
            // at that point leaves OutputRate_Param and every later array as they were before the
            // call.
            for (int i = 0; i < head.nOutputRateNum; i++)
            {
                count = Marshal.SizeOf(OutputRate_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                OutputRate_Param[i].ToStruct(buff);
                index += count;
            }

            // This is the second stopping point: a buffer that ends right after the output-rate
            // section skips the extended-alarm, temperature-pressure, external DI and PLC DI
            // sections. Only exact ends are checked, so a buffer that ends inside a section makes
            // BlockCopy throw ArgumentException.
            if (buffer.Length == index) return;

            // Ex_Alarm_Param, Temp_Press_Param and EX_DI_Param are read as one group with no
            // length check between them. Once this point is passed, the buffer must hold all three
            // sections in full.
            for (int i = 0; i < head.nExAlarmNum; i++)
            {
                count = Marshal.SizeOf(Ex_Alarm_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                Ex_Alarm_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nTempPressNum; i++)
            {
                count = Marshal.SizeOf(Temp_Press_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                Temp_Press_Param[i].ToStruct(buff);
                index += count;
            }

            for (int i = 0; i < head.nExDINum; i++)
            {
                count = Marshal.SizeOf(EX_DI_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                EX_DI_Param[i].ToStruct(buff);
                index += count;
            }

            // This is the third stopping point: the PLC DI section is read only if bytes follow
            // the external DI section.
            if (buffer.Length == index) return;

            // This is the last section. Any bytes left after it are ignored, because nothing
            // compares index with buffer.Length once this loop ends.
            for (int i = 0; i < head.nPLCDINum; i++)
            {
                count = Marshal.SizeOf(PLC_DI_Param[i]);
                buff = new byte[count];
                System.Buffer.BlockCopy(buffer, index, buff, 0, count);
                PLC_DI_Param[i].ToStruct(buff);
                index += count;
            }
        }

        /// <summary>
        /// Serializes the struct into a new array whose length is Marshal.SizeOf(this). That is the
        /// size of the fixed SizeConst layout, whatever number of elements the arrays actually
        /// hold. Head goes first, then every element of each array in field order, and each section
        /// starts right where the previous element ended. When the arrays are shorter than their
        /// SizeConst, the tail of the result stays zero-filled.
        /// </summary>
        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            int index = 0;
            int count = Marshal.SizeOf(head);
            byte[] buff = new byte[count];
            buff = (head.ToBuffer());
            // Copies exactly SizeOf(head) bytes from the array head.ToBuffer returned, so that
            // array must be at least that long for BlockCopy to succeed.
            System.Buffer.BlockCopy(buff, 0, buffer, index, count);
            index += count;

            // These loops use each array's Length, while ToStruct uses the head counts. A buffer
            // made here reads back correctly through ToStruct only when every array length equals
            // its matching head count. A null array throws NullReferenceException, so the arrays
            // must be allocated first.
            for (int i = 0; i < TS_Param.Length; i++)
            {
                count = Marshal.SizeOf(TS_Param[i]);
                buff = new byte[count];
                buff = (TS_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < TAlarm_Param.Length; i++)
            {
                count = Marshal.SizeOf(TAlarm_Param[i]);
                buff = new byte[count];
                buff = (TAlarm_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < HAlarm_Param.Length; i++)
            {
                count = Marshal.SizeOf(HAlarm_Param[i]);
                buff = new byte[count];
                buff = (HAlarm_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < PROG_Param.Length; i++)
            {
                count = Marshal.SizeOf(PROG_Param[i]);
                buff = new byte[count];
                buff = (PROG_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < IS_Param.Length; i++)
            {
                count = Marshal.SizeOf(IS_Param[i]);
                buff = new byte[count];
                buff = (IS_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < OS_Param.Length; i++)
            {
                count = Marshal.SizeOf(OS_Param[i]);
                buff = new byte[count];
                buff = (OS_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < INPUT_Param.Length; i++)
            {
                count = Marshal.SizeOf(INPUT_Param[i]);
                buff = new byte[count];
                buff = (INPUT_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < PID_Param.Length; i++)
            {
                count = Marshal.SizeOf(PID_Param[i]);
                buff = new byte[count];
                buff = (PID_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < EVT_Param.Length; i++)
            {
                count = Marshal.SizeOf(EVT_Param[i]);
                buff = new byte[count];
                buff = (EVT_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            // ToStruct treats this section and the ones after it as optional, but they are always
            // written here, so output from this method carries every section, possibly with zero
            // elements.
            for (int i = 0; i < OutputRate_Param.Length; i++)
            {
                count = Marshal.SizeOf(OutputRate_Param[i]);
                buff = new byte[count];
                buff = (OutputRate_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < Ex_Alarm_Param.Length; i++)
            {
                count = Marshal.SizeOf(Ex_Alarm_Param[i]);
                buff = new byte[count];
                buff = (Ex_Alarm_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < Temp_Press_Param.Length; i++)
            {
                count = Marshal.SizeOf(Temp_Press_Param[i]);
                buff = new byte[count];
                buff = (Temp_Press_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            for (int i = 0; i < EX_DI_Param.Length; i++)
            {
                count = Marshal.SizeOf(EX_DI_Param[i]);
                buff = new byte[count];
                buff = (EX_DI_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            // PLC DI entries are written last, matching the final section ToStruct reads.
            for (int i = 0; i < PLC_DI_Param.Length; i++)
            {
                count = Marshal.SizeOf(PLC_DI_Param[i]);
                buff = new byte[count];
                buff = (PLC_DI_Param[i].ToBuffer());
                System.Buffer.BlockCopy(buff, 0, buffer, index, count);
                index += count;
            }

            // Bytes past the last written element stay zero, because a new byte array starts
            // zeroed and nothing else writes to it.
            return buffer;
        }
    }  
    
    /// <summary>
    /// Spider101 logic status structs
    /// </summary>
    [Serializable]
    public struct Spider101_Logic_Status
    {
        /// <summary>
        /// A flat record of sixteen int fields in sequential layout. Its marshalled size is 16 × 4
        /// = 64 bytes with no padding, and the order of these fields sets each one's byte offset.
        /// </summary>
        public int nFlag;
        public int nTSStatus;
        public int nPROGStatus;
        public int nTALMStatus;
        public int nHALMStatus;
        public int nISStatus;
        public int nOSStatus;
        public int nINStatus;
        public int nPIDStatus;

        public int nEVT1Status;
        public int nEVT2Status;

        public int nOutputRateStatus;
        public int nExAlarmStatus1;
        public int nExAlarmStatus2;

        public int nTempPressStatus;
        public int nReserved;

        /// <summary>
        /// Native conversions from platform.dll, declared for this struct's type. The struct is
        /// passed by ref, so changes the routine makes come back into this instance. SetLastError
        /// lets a caller read the native error code through Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_Logic_Status pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_Logic_Status pMsg, Int32 dwLen);

        /// <summary>
        /// Empty because every field is an int, so there is no array to allocate, unlike in the
        /// parameter records.
        /// </summary>
        public void Initialize()
        {
            
        }

        /// <summary>
        /// Overwrites this instance from the buffer, passing its own marshalled size, 64 bytes, as
        /// the length. Because the argument is ref this, the result replaces the fields of the
        /// variable the method was called on. If it is called on a temporary copy, such as a value
        /// returned by a property, the result is lost.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);            
        }

        /// <summary>
        /// Allocates a zeroed array of exactly the struct's size and lets the native routine fill
        /// it. A byte array is blittable, so it is pinned and passed as a pointer, and bytes
        /// written by the native routine appear in the returned array.
        /// </summary>
        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 温控回路参数结构
    /// </summary>
    [Serializable]
    public struct Spider101_TS_Param
    {
        /// <summary>
        /// Sequential layout: each field's place in this list sets its byte offset.
        /// Spider101_LOGIC_PARAMS steps between elements by Marshal.SizeOf of this type, so adding,
        /// removing or reordering fields moves every later element in the combined buffer.
        /// </summary>
        public int nValid;                              // 回路有效

        public int nType;                               // 类型0/1/2, 增益/开关/PID          

        public float fAlarm;                            // 报警温度                   

        public float fHys;                              // 回差值                     

        public int nDelayTime;                          // 延时时间,单位为S          

        /// <summary>
        /// Under default marshalling alignment this double starts at offset 24, not 20. The five
        /// 4-byte fields before it end at 20, and 4 padding bytes bring it to an 8-byte boundary.
        /// </summary>
        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO 

        public int nOutIndex;                           // 输出通道

        /// <summary>
        /// Reserved slots keep the record at a fixed size. Changing SizeConst changes
        /// Marshal.SizeOf for this type, and with it every offset after the TS section.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_TS_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_TS_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Allocates exactly the SizeConst count. A by-value array field needs an array of its
            // declared length when marshalled, and in a default struct the field is null.
            nReserved = new int[7];
        }

        /// <summary>
        /// Fills this instance through the native routine, using Marshal.SizeOf(this) as the
        /// length. Spider101_LOGIC_PARAMS.ToStruct passes a slice of exactly that size.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        /// <summary>
        /// Returns a new array of exactly Marshal.SizeOf(this) bytes filled by the native routine.
        /// Spider101_LOGIC_PARAMS.ToBuffer copies that many bytes from it into the combined buffer.
        /// </summary>
        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];
            
            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 低温报警区域参数结构
    /// </summary>
    [Serializable]
    public struct Spider101_TALARM_Param
    {
        /// <summary>
        /// Same field sequence as Spider101_HALARM_Param. The two types fill separate sections of
        /// the combined buffer, with TAlarm first.
        /// </summary>
        public int nValid;                              // 回路有效

        public EVT_Alarm_TYPE nType;                    // 报警类型 0/1/2 无报警/增益报警/比例报警        

        public float fAlarm;                            // 报警温度                   
                                                     
        public float fHys;                              // 回差值                      

        public int nDelayTime;                          // 延时时间, 单位S         

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO 

        public int nOutIndex;                           // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_TALARM_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_TALARM_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Without this call the reserved array stays null. Spider101_LOGIC_PARAMS.Initialize
            // calls it for each element it allocates.
            nReserved = new int[7];
        }

        /// <summary>
        /// Same conversion pattern as the other records: the length passed is this type's own
        /// marshalled size.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 高温报警区域参数结构
    /// </summary>
    [Serializable]
    public struct Spider101_HALARM_Param
    {
        /// <summary>
        /// Fills the section right after the low-temperature alarm records. ToStruct reads
        /// nHAlarmNum of these, and ToBuffer writes as many as the array holds.
        /// </summary>
        public int nValid;                              // 回路有效

        public EVT_Alarm_TYPE nType;                    // 报警类型 0/1/2 无报警/增益报警/比例报警        

        public float fAlarm;                            // 报警温度                   

        public float fHys;                              // 回差值                      

        public int nDelayTime;                          // 延时时间, 单位S         

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO 

        public int nOutIndex;                           // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_HALARM_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_HALARM_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Allocates the seven reserved ints that SizeConst declares.
            nReserved = new int[7];
        }

        /// <summary>
        /// Converts in place through the native routine, so the caller's array element is updated
        /// directly.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 程控制温区参数结构
    /// </summary>
    [Serializable]
    public struct Spider101_PROG_Param
    {
        /// <summary>
        /// The layout reserves 32 slots for this record. Spider101_LOGIC_PARAMS.ToStruct reads
        /// nProgNum of them, right after the high-temperature alarm section.
        /// </summary>
        public int nValid;                              // 回路有效
    
        public EVT_PROG_Define nType;                   // 程控类型 0/1/2 偏移量DT/偏移量DT和温度HT/无效                       

        public float DT;                                // 偏差值                  

        public float HT;                                // 回差值                     

        public int nDelayTime;                          // 延时时间,单位为S         

        public double dSignalDelayBeginTime;            // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;          // 输出类型 0/1,  逻辑输出/额外的DO 

        public int nOutIndex;                           // 输出通道

        /// <summary>
        /// Seven reserved ints here as well. Initialize must allocate that same count.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_PROG_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_PROG_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            nReserved = new int[7];
        }

        /// <summary>
        /// Reads exactly this type's marshalled size from the slice it is given.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 极限保护参数
    /// </summary>
    [Serializable]
    public struct Spider101_IS_Param
    {
        /// <summary>
        /// Carries both nFlag and nValid and has more fields than the temperature records, so only
        /// three reserved ints follow.
        /// </summary>
        public int nFlag;                                       // 有效标志
                                                                
        public int nValid;                                      // 极限回路开关
                                                                
        public Spider101_IS_TYPE nISType;                       // 极限类型
                                                                
        public float fISLow;                                    // 极限最小值
                                                
        public float fISHigh;                                   // 极限最大值

        public int nDelayTime;                                  // 延时时间,单位为S 

        public double dSignalDelayBeginTime;                    // 腔体延时结束时间，单位s

        public Spider101_IS_SIGNAL_TARGET nSigTarget;           // 极限信号目标

        public Spider101_IS_SIGNAL_TYPE nSigType;               // 信号说明
                                                
        public float fHysteresis;                               // 回差

        public Spider101_Output_Type nOutType;                  // 输出类型 0/1,  逻辑输出/额外的DO  

        public int nOutIndex;                                   // 输出通道

        /// <summary>
        /// Initialize below allocates these three reserved ints, matching this SizeConst.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_IS_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_IS_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            nReserved = new int[3];
        }

        /// <summary>
        /// Same in-place native conversion, using this record's own size as the length.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 超越保护参数
    /// </summary>
    [Serializable]
    public struct Spider101_OS_Param
    {
        /// <summary>
        /// The fields before the double are two ints, five floats and one int, 32 bytes in all, so
        /// dSignalDelayBeginTime falls on offset 32 with no padding.
        /// </summary>
        public int nFlag;                                      // 有效标志
                                                               
        public int nValid;                                     // 回路有效
                                                               
        public float fOS_LowSP;                                // 低温保护目标温度

        public float fOS_MidSP;                                // 中温保护目标温度
                                                              
        public float fOS_HighSP;                               // 高温保护目标温度

        public float fOS_LowDiffer;                            // 低温保护差值
                                                
        public float fOS_HighDiffer;                           // 高温保护差值

        public int nDelayTime;                                 // 延时时间

        public double dSignalDelayBeginTime;                   // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;                 // 输出类型 0/1,  逻辑输出/额外的DO  

        public int nOutIndex;                                  // 输出通道

        /// <summary>
        /// Five reserved ints. Initialize allocates the same count.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_OS_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_OS_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            nReserved = new int[5];
        }

        /// <summary>
        /// Converts in place. The length is this type's marshalled size, which also sets how far
        /// the combined reader advances per OS element.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 输入通道参数结构
    /// </summary>
    [Serializable]
    public struct Spider101_INPUT_Param
    {
        /// <summary>
        /// The one element type behind three sections of Spider101_LOGIC_PARAMS: INPUT_Param,
        /// EX_DI_Param and PLC_DI_Param. Changing it changes the size of all three sections at
        /// once, and up to 672 slots share it.
        /// </summary>
        public int nValid;                          // 回路有效

        public int nType;                           // 输入类型, 0/1/2, 数字输入/热对/压力
                                                   
        public int nInputID;                        // 输入通道        

        public float value;                         // 输入数值

        public int nDelayTime;                      // 延时时间,单位为S          

        /// <summary>
        /// The five 4-byte fields before this one end at offset 20, so 4 padding bytes place this
        /// double at offset 24 under default alignment.
        /// </summary>
        public double dSignalDelayBeginTime;        // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;      // 输出类型 0/1,  逻辑输出/额外的DO  

        public int nOutIndex;                       // 输出通道

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_INPUT_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_INPUT_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            // Allocates the seven reserved ints. The combined Initialize calls this for every
            // entry of all three input-type sections.
            nReserved = new int[7];
        }

        /// <summary>
        /// Converts one entry in place. The same routine serves normal, external DI and PLC DI
        /// entries.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }

    /// <summary>
    /// Spider101 PID自适应表结构
    /// </summary>
    [Serializable]
    public struct Spider101_PID_Param
    {
        /// <summary>
        /// Uses the same nType enumeration type as the extended-alarm input records. Three gain
        /// floats follow the output fields, and only three reserved ints follow them.
        /// </summary>
        public int nValid;                                  // 回路有效

        public EX_ALARM_INPUT_TYPE nType;                   // 类型 元素0/1/2  无效/压力/温度 

        public int nInputID;                                // 通道号

        public float value0;                                // 压力/温度值0

        public float value1;                                // 压力/温度值1

        public int nDelayTime;                              // 延时时间,单位为S           

        public double dSignalDelayBeginTime;                // 腔体延时结束时间，单位s

        public Spider101_Output_Type nOutType;              // 输出模块类型 0/1 逻辑模块/额外的AO模块 

        public int nOutIndex;                               // 输出通道

        public float fP;                                    // 比例增益

        public float fI;                                    // 积分增益

        public float fD;

        /// <summary>
        /// Three reserved ints close the record. Initialize allocates exactly that many.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public int[] nReserved;


        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern Int32 Platform_Buff2Struct(ref Spider101_PID_Param pMsg, byte[] buffer, Int32 dwLen);

        [System.Runtime.InteropServices.DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern Int32 Platform_Struct2Buff([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, ref Spider101_PID_Param pMsg, Int32 dwLen);

        public void Initialize()
        {
            nReserved = new int[3];
        }

        /// <summary>
        /// Reads this record's marshalled size from the slice, as the other records do.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int index = Marshal.SizeOf(this);
            Int32 n = Platform_Buff2Struct(ref this, buffer, index);
        }

        /// <summary>
        /// Returns a buffer of exactly this record's size. The combined ToBuffer copies it into the
        /// PID section in element order.
        /// </summary>
        public byte[] ToBuffer()
        {
            int ParamsLen = Marshal.SizeOf(this);
            byte[] buffer = new byte[ParamsLen];

            Int32 n = Platform_Struct2Buff(buffer, ref this, ParamsLen);

            return buffer;
        }
    }
}
