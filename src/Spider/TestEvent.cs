using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// The event argument for process control event.
    /// </summary>
    public class TestEventArgs : CancelEventArgs
    {
        public TestEventArgs()
        {
        }

        /// <summary>
        /// eventData may be a single object or an object[] of several values. The count and getter
        /// members treat those two cases differently.
        /// </summary>
        public TestEventArgs(TestEventType eventType, object eventData = null)
        {
            this.EventType = eventType;
            this.EventData = eventData;
        }

        /// <summary>
        /// Event Type
        /// </summary>
        public TestEventType EventType { get; set; }

        /// <summary>
        /// Event Data for the receiver
        /// </summary>
        public object EventData { get; set; }

        /// <summary>
        /// Event process result from receiver
        /// </summary>
        public object EventResult { get; set; }

        /// <summary>
        /// 是否异步事件
        /// <para>为空表示同步事件，True表示异步事件，无须确认结果，False表示一般的异步事件，请调用者确认结果</para>
        /// </summary>
        public bool? AsyncEvent { get; set; }

        /// <summary>
        /// Number of event data
        /// </summary>
        public int NumberOfEventData
        {
            // Only an array whose exact type is object[] is counted element by element. A string[]
            // or int[] counts as a single item, and null counts as 0.
            get
            {
                if (this.EventData != null)
                {
                    if (this.EventData.GetType() == typeof(object[]))
                    {
                        return (this.EventData as object[]).Length;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Number of event result
        /// </summary>
        public int NumberOfEventResult
        {
            // Counts EventResult by the same rule as NumberOfEventData.
            get
            {
                if (this.EventResult != null)
                {
                    if (this.EventResult.GetType() == typeof(object[]))
                    {
                        return (this.EventResult as object[]).Length;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Get event result. if fail, the realResultData will be defaut(T).
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="realResultData">Real result data from EventResult. Default is default(T)</param>
        /// <param name="index">index of EventResult object array. default is 0.</param>
        /// <returns>true if success, or false if fail</returns>
        public bool GetEventResult<T>(ref T realResultData, uint index = 0)
        {
            // Returns true when the selected result matches T or the index is past the end. In the
            // out-of-range case realResultData is left unchanged.
            return this.GetData<T>(this.EventResult, ref realResultData, index);
        }

        /// <summary>
        /// Get event data. if fail, the realEventData will be defaut(T).
        /// </summary>
        /// <typeparam name="T">Data type</typeparam>
        /// <param name="realEventData">Real Event data from EventData. Default is default(T)</param>
        /// <param name="index">index of EventData object array. default is 0.</param>
        /// <returns>true if success, or false if fail</returns>
        public bool GetEventData<T>(ref T realEventData, uint index = 0)
        {
            // Same rules as GetEventResult, applied to EventData.
            return this.GetData<T>(this.EventData, ref realEventData, index);
        }

        /// <summary>
        /// Get data from EventData or EventResult, if fail, the realEventData or realResultData will be default(T)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <param name="realEventData"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool GetData<T>(object data, ref T realEventData, uint index = 0)
        {
            // Only an exact object[] is indexed. Any other value, including a typed array, is
            // matched as a whole against T and index is ignored.
            if (data != null && data.GetType() == typeof(object[]))
            {
                if (data is object[] objArray)
                {
                    // An index past the end returns true without touching realEventData, so
                    // callers must preset it.
                    if (objArray.Length > index)
                    {
                        // disregard the case that we try to convert numeric type. ex. int to double. For upper level, it may be very complex logic to do that.
                        var value = objArray[index];
                        if (IsMatch<T>(value))
                        {
                            // No numeric conversion is done here, so a boxed int requested as
                            // double returns false.
                            realEventData = (T)value;
                            return true;
                        }

                        return false;
                    }
                    else
                    {
                        // no event data. always success.
                        return true;
                    }
                }
                else
                {
                    // no event data. always success.
                    return true;
                }
            }
            else
            {
                // disregard the case that we try to convert numeric type. ex. int to double. For upper level, it may be very complex logic to do that.

                if (IsMatch<T>(data))
                {
                    // A null data value never matches, so false is returned and realEventData
                    // keeps its prior value.
                    realEventData = (T)data;
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// A value matches on its exact type, on any non-null value when T is object, or through
        /// "is" for base types, interfaces and Nullable of the boxed type. Null never matches.
        /// </summary>
        internal static bool IsMatch<T>(object ret) => ret?.GetType() == typeof(T) || typeof(T) == typeof(object) && null != ret || typeof(T) != typeof(object) && ret is T;
    }

    /// <summary>
    /// 9062DSP DDR至NADNFLASH的固定数据偏移指针
    /// </summary>
    public struct DSP_HEAD_BUFFER_INPUT_TI
    {
        /// <summary>
        /// 版本信息:35个有效数。每个数的意义：
        /// 0 -- 代表主制过程代码;
        /// 1 -- 代表子制过程代码;
        /// 2 -- 年的末两位
        /// 3 -- 月份
        /// 4 -- 日
        /// 5 -- 判断是否是标版或试作版的标记:0--试作版;1--标版
        /// 6 -- 代表序列号(当是标版时有效，当是试作版时可以设很大值)
        /// 寻址位置（0）
        /// </summary>
        public int nAddr_Version;
        public int nSize_Version;
        /// <summary>
        /// 软件编号
        /// </summary>
        public int nAddr_FPGA;

        public int nSize_FPGA;
        /// <summary>
        /// 仪器运行状态
        /// </summary>
        public int nAddr_RunTimeStatus;

        public int nSize_RunTimeStatus;

        /// <summary>
        /// 界面显示配置
        /// </summary>
        public int nAddr_Display;
        public int nSize_Display;

        /// <summary>
        /// 采集参数配置
        /// </summary>
        public int nAddr_Record;

        public int nSize_Record;

        /// <summary>
        /// 矫正参数配置
        /// </summary>
        public int nAddr_Save;

        public int nSize_Save;

        /// <summary>
        /// 实验室自用
        /// </summary>
        public int nAddr_Test;

        public int nSize_Test;

        /// <summary>
        /// 预留1
        /// </summary>
        public int nAddr_Reserved1, nSize_Reserved1;

        /// <summary>
        /// 预留2
        /// </summary>
        public int nAddr_Reserved2, nSize_Reserved2;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved3, nSize_Reserved3;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved4, nSize_Reserved4;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved5, nSize_Reserved5;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved6, nSize_Reserved6;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved7, nSize_Reserved7;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved8, nSize_Reserved8;

        /// <summary>
        /// 预留
        /// </summary>
        public int nAddr_Reserved9, nSize_Reserved9;

        /// <summary>
        /// Native helpers copy between the raw buffer and this struct. Their return values are not
        /// checked by the callers below.
        /// </summary>
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        static extern int Platform_Buff2Struct(ref DSP_HEAD_BUFFER_INPUT_TI pMsg, byte[] buffer, int dwLen);

        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        static extern int Platform_Struct2Buff(byte[] buffer, ref DSP_HEAD_BUFFER_INPUT_TI pMsg, int dwLen);

        /// <summary>
        /// The native copy is told the marshalled size of this struct, so the buffer should be at
        /// least that long.
        /// </summary>
        public void ImportFromDSPFormat(byte[] buffer)
        {
            int nDataSize = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, nDataSize);
        }

        /// <summary>
        /// The output length always equals Marshal.SizeOf of this struct.
        /// </summary>
        public byte[] ExportToDSPFormat()
        {
            int nDataSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[nDataSize];
            Platform_Struct2Buff(buffer, ref this, nDataSize);
            return buffer;
        }
    }

    public struct RUNLOG_IN_TI
    {
        public int nRunlogNum;

        /// <summary>
        /// ByValArray requires runlog to have exactly 5 elements when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public RunLogDSP[] runlog;

        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref RUNLOG_IN_TI pMsg, byte[] buffer, int dwLen);

        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref RUNLOG_IN_TI pMsg, int dwLen);

        /// <summary>
        /// The native copy uses the marshalled size, so the buffer should be at least
        /// Marshal.SizeOf of this struct.
        /// </summary>
        public void ToStruct(byte[] buffer)
        {
            int nDataSize = Marshal.SizeOf(this);
            RUNLOG_IN_TI.Platform_Buff2Struct(ref this, buffer, nDataSize);
        }

        public byte[] ToBuffer()
        {
            int nDataSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[nDataSize];
            RUNLOG_IN_TI.Platform_Struct2Buff(buffer, ref this, nDataSize);
            return buffer;
        }
    }

    /// <summary>
    ///传感器数量 6013通用版，最大有10路温湿度，A0,A4,A8,A12,A16,A20,A24,A28,A32,A36
    /// </summary>
    public struct DISPLAYHEADER_TI
    {
        public int nVersion;//(0):
        public int nSampleRate;
        public int nAverageNumber;

        public int nOverlap;

        public int nTempNumTotal;//A4:

        public int bUseLowPassFilter;

        public int nTempNumRead;//A8:

        public int nHumiNumRead;//A12:

        public int nTemp_Mask;//A16-通道开关,采集温度传感通道（十进制）

        public int nHumi_Mask;//A20-通道开关,采集湿度传感通道（十进制）

        public int nTemp_Type;//A24:

        public uint bCalibration;//采集开关按钮(A28):8000

        public int nUserAverageNumber;//平均值采集次数(A32):

        public float fMaxTemp;//用户的显示温度范围(A36):

        public int nReserved5;

        public int nReserved6;

        public int nTempDisp_Mask;//温度隐藏通道设置（十进制）

        public int nHumiDisp_Mask;//湿度隐藏通道设置（十进制）

        public float nReserved7;//显示因子方式，给STDL62罐区模式用

        public float nReserved8;//数采病态阈值比例，给STDL62温度均匀性模式用，非STDL62的默认为1

        public float nReserved9;

        public float nReserved10;


        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        static extern int Platform_Buff2Struct(ref DISPLAYHEADER_TI pMsg, byte[] buffer, int dwLen);

        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        static extern int Platform_Struct2Buff(byte[] buffer, ref DISPLAYHEADER_TI pMsg, int dwLen);

        /// <summary>
        /// The buffer should hold at least Marshal.SizeOf of this struct, which is the length
        /// passed to the native copy.
        /// </summary>
        public void ImportFromDSPFormat(byte[] buffer)
        {
            int nDataSize = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, nDataSize);
        }

        public byte[] ExportToDSPFormat()
        {
            int nDataSize = Marshal.SizeOf(this);
            byte[] buffer = new byte[nDataSize];
            Platform_Struct2Buff(buffer, ref this, nDataSize);
            return buffer;
        }
    }

}
