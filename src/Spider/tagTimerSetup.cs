/*
 * Byte-packed layouts for a timer setup file. The header holds the total length, the item count, a
 * last-changed time counted from 1900 and a reserved int, which makes 16 bytes. Each timer element
 * holds an on/off flag, a first run time, a day-in-week setting, a timer type, a test id as an int
 * plus the full Guid, a validity flag and two reserved ints. Both structs report their marshalled
 * size through ByteSize from Marshal.SizeOf.
 */
using System;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// 定时任务设定文件信息头
    /// </summary>
    [Serializable]
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct tagTimerSetupHead
    {
        /// <summary>
        /// 文件总长
        /// </summary>
        public int nTotalLen;

        /// <summary>
        /// 定时任务数目
        /// </summary>
        public int nItemNum;

        /// <summary>
        /// 最后修改时间（从1900年第一秒起）
        /// </summary>
        public UInt32 nChangedTime;

        public int nReserved3;

        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( tagTimerSetupHead ) );
            }
        }
    }

    /// <summary>
    /// SPIDER自动开关机定时任务定义
    /// </summary>
    [Serializable]
    [StructLayout( LayoutKind.Sequential, Pack = 1 )]
    public struct tagTimerSetupElem
    {
        public Int32 nOnOffFlag;                //开启还是关闭测试任务
        public UInt32 nFirstTime;              //第一次启动定时任务运行的时间
        public Int32 nDayInWeek;                //每天固定时间执行还是每周固定时间执行可以设定成与星期的交（也可以默认）
        public RTC_AutoPower_TimeType eTimerType;     //定时任务类型，分为测试或自定义命令（对应RTC_AutoPwr_Command=3传参中的Script所传入的自定义命令选不同的功能）
        public Int32 nRunTestID;                //测试或自定义命令（测试的话就是测试方案的guid转化成的int值）
        /// <summary>
        /// Guid marshals inline as 16 bytes, so each element carries both the int id above and the
        /// full identifier.
        /// </summary>
        public Guid RunTestGuid;                //测试的话就是测试方案的guid

        public Int32 nValidFlag;                //简单确认是否属于本结构体方便扩充

        public Int32 nReserved0;
        public Int32 nReserved1;

        public static int ByteSize
        {
            get
            {
                return Marshal.SizeOf( typeof( tagTimerSetupElem ) );
            }
        }
    }
}
