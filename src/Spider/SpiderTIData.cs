/*
 * Decodes a live temperature and humidity scope snapshot received as raw bytes.
 * DISPLAY_TEMPHUMI_TI reads its header fields one at a time with a shared running offset. It then
 * cuts three nested blocks out of the buffer, each sized by Marshal.SizeOf, and hands each copy to
 * that block's own decoder. RAWDATAFRAMEBUFFER_TI decodes its block in one step by pinning the
 * bytes and marshalling them onto itself, so its field order and array sizes define the byte
 * layout the sender must use.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// 温湿度示波的实时数据结构体
    /// </summary>
    public struct DISPLAY_TEMPHUMI_TI
    {
        /// <summary>
        /// 运行标志位：true--运行中;false--停止
        /// </summary>
        public int bRunning;
        /// <summary>
        /// 运行暂停标志位
        /// </summary>
        public int bPause;
        /// <summary>
        /// exe运行时间
        /// </summary>
        public int nDateTime;
        /// <summary>
        /// 当前时间的ns
        /// </summary>
        public int nDateTimeNs;
        /// <summary>
        /// 运行状态，按备份运行状态枚举
        /// </summary>
        public int nRunStatus;
        /// <summary>
        /// 保留数据0
        /// </summary>
        public int nReserved0;
        /// <summary>
        /// 保留数据1
        /// </summary>
        public int nReserved1;
        /// <summary>
        /// 存储运行日志ID
        /// </summary>
        public int nRunlog;
        /// <summary>
        /// 最多支持8个信号状态
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nSignalStatus;
        /// <summary>
        /// 运行时间:毫秒
        /// </summary>
        public int nRunTime;
        /// <summary>
        /// 连续性数据输出使用的时间毫秒
        /// expTime=(nNextLastID-nCurLastID)*nPageTime + nCurTime + nConnectTime
        /// </summary>
        public int nRunConnectTime;
        /// <summary>
        /// 运行就是第几次运行循环计数(一行返回)
        /// </summary>
        public int nRunLoop;
        /// <summary>
        /// 运行就是第几次运行step计数(一行返回)
        /// </summary>
        public int nRunStep;
        /// <summary>
        /// 记录运行的起始时间
        /// </summary>
        public double dbBeginTime;
        /// <summary>
        /// 记录返回实时数据的结构
        /// </summary>
        public TEMPHUMIRAWDATA rawData;
        /// <summary>
        /// 记录的原始波形的帧参数
        /// </summary>
        public RAWDATAFRAMEBUFFER_TI frameBuffer;
        /// <summary>
        /// 记录温湿度解释运行日志状态，已经数据使用情况
        /// </summary>
        public RUNLOG_IN_TI runLog;
        /// <summary>
        /// Reads the buffer strictly in declaration order: eight ints, eight signal ints, four
        /// ints, one double, then rawData, frameBuffer and runLog. Reordering any step shifts every
        /// later field.
        /// </summary>
        public void ImportFromDSPFormat(byte[] buffer)
        {
            // Offset is passed by reference to every read, so each read starts where the previous
            // one stopped.
            int Offset = 0;
            Utils.ReadBuffer(buffer, ref Offset, ref bRunning);
            Utils.ReadBuffer(buffer, ref Offset, ref bPause);
            Utils.ReadBuffer(buffer, ref Offset, ref nDateTime);
            Utils.ReadBuffer(buffer, ref Offset, ref nDateTimeNs);
            Utils.ReadBuffer(buffer, ref Offset, ref nRunStatus);
            Utils.ReadBuffer(buffer, ref Offset, ref nReserved0);
            Utils.ReadBuffer(buffer, ref Offset, ref nReserved1);
            Utils.ReadBuffer(buffer, ref Offset, ref nRunlog);
            // A fresh eight-element array is created on each call so the loop can pass each slot
            // by reference to the reader.
            nSignalStatus = new int[8];
            for (int i = 0; i < nSignalStatus.Length; i++)
            {
                Utils.ReadBuffer(buffer, ref Offset, ref nSignalStatus[i]);
            }
            // nRunTime follows directly after the eight signal ints; the remaining run counters
            // and the double start time are read in the same sequential way.
            Utils.ReadBuffer(buffer, ref Offset, ref nRunTime);
            Utils.ReadBuffer(buffer, ref Offset, ref nRunConnectTime);
            Utils.ReadBuffer(buffer, ref Offset, ref nRunLoop);
            Utils.ReadBuffer(buffer, ref Offset, ref nRunStep);
            Utils.ReadBuffer(buffer, ref Offset, ref dbBeginTime);

            // Buffer.BlockCopy throws ArgumentException if fewer than size bytes remain after
            // Offset, so a short buffer stops the decode here rather than producing a partial
            // block.
            int size = Marshal.SizeOf(rawData);
            byte[] buff = new byte[size];
            Buffer.BlockCopy(buffer, Offset, buff, 0, size);
            rawData.ToStruct(buff);
            Offset += size;

            // frameBuffer is large: 2 doubles and 4 ints take 32 bytes, and 8 arrays of 512 floats
            // plus 17 arrays of 2048 floats take 155648, so 155680 bytes are copied here.
            size = Marshal.SizeOf(frameBuffer);
            buff = new byte[size];
            Buffer.BlockCopy(buffer, Offset, buff, 0, size);
            frameBuffer.ImportFromDSPFormat(buff);
            Offset += size;

            size = Marshal.SizeOf(runLog);
            buff = new byte[size];
            Buffer.BlockCopy(buffer, Offset, buff, 0, size);
            runLog.ToStruct(buff);
            Offset += size;
        }
    }

    /// <summary>
    /// 温湿度示波的原始波形帧参数
    /// </summary>
    public struct RAWDATAFRAMEBUFFER_TI
    {
        /// <summary>
        /// 记录原始温度帧的起始秒
        /// </summary>
        public double dbBegin;
        /// <summary>
        /// 记录原始温度帧的偏移量秒
        /// </summary>
        public double dbDelta;
        /// <summary>
        /// 对应framerows0-3的行数
        /// </summary>
        public int nFrameSize;
        /// <summary>
        /// 保留数据
        /// </summary>
        public int nReserve0;
        /// <summary>
        /// 保留数据
        /// </summary>
        public int nReserve1;
        /// <summary>
        /// 存储当前数据有效行数
        /// </summary>
        public int nReserve2;
        /// <summary>
        /// 保留数据，浮点数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve0;
        /// <summary>
        /// 保留数据，浮点数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve1;
        /// <summary>
        /// 保留数据，浮点数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve2;
        /// <summary>
        /// 保留数据，浮点数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve3;
        /// <summary>
        /// 最新温度帧的数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFrameNew;
        /// <summary>
        /// 温度帧行参数
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV0;
        /// <summary>
        /// PV1 through PV15 follow PV0 with the same 2048-float length, so PV0 to PV15 form sixteen
        /// equal arrays in the layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV4;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV7;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV8;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV9;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV10;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV11;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV12;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV13;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV14;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE2)]
        public float[] pTempFramePV15;
        /// <summary>
        /// 保留数据，浮点数组
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve4;
        /// <summary>
        /// pReserve5 to pReserve7 each add another 512 floats to the trailing reserved area.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve6;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = ARRAY_SIZE1)]
        public float[] pReserve7;

        /// <summary>
        /// Being const, these sizes occupy no space in the struct; they only fix the SizeConst of
        /// each inline array at compile time.
        /// </summary>
        private const int ARRAY_SIZE1 = 512;
        private const int ARRAY_SIZE2 = 2048;
        /// <summary>
        /// Replaces every field of this struct with the bytes at the start of buffer. The buffer is
        /// expected to hold at least the marshalled size, which DISPLAY_TEMPHUMI_TI ensures by
        /// allocating exactly Marshal.SizeOf bytes.
        /// </summary>
        public void ImportFromDSPFormat(byte[] buffer)
        {
            // Pinning keeps the array from being moved by the garbage collector while its address
            // is handed to PtrToStructure.
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                IntPtr ptr = Marshal.UnsafeAddrOfPinnedArrayElement(buffer, 0);
                // Assigning to this is allowed inside a struct method and overwrites all fields at
                // once, including the array references.
                this = (RAWDATAFRAMEBUFFER_TI)Marshal.PtrToStructure(ptr, typeof(RAWDATAFRAMEBUFFER_TI));
            }
            finally
            {
                // Freed in finally so the pin is released even when marshalling throws.
                handle.Free();
            }
        }
    }
}
