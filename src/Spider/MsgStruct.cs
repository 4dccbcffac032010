/*
 * Defines the message structures exchanged with a native platform library and a data source, plus
 * a small serializable calibration record. Most structs convert to and from byte buffers through
 * the native entry points PF_Buff2Struct and PF_Struct2Buff, using the buffer length that
 * Marshal.SizeOf reports for the struct. SCHEDULEDATA and DISPTEMPHUMI instead parse field by
 * field with Utils.ReadBuffer, moving a shared index forward through the buffer. DISPTEMPHUMI is
 * the composite: it reads a fixed header, then cuts consecutive slices from the same buffer and
 * hands each one to the ToStruct of a nested struct. For that reason, the field order and size of
 * every struct in this file are part of the wire format.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
namespace Common.Spider
{
	/// <summary>
	/// Marshaled size is six 4-byte ints (24 bytes) plus the 16-byte Name array, 40 bytes in all,
	/// and that is the length ToStruct and ToBuffer pass to the native converters.
	/// </summary>
	public struct SPIDER101TEST
	{
		public int nVersion;                  /* 结构体版本 */
		public int nTestType;                 /* 测试类型 */
		public int nReserved1;
		public int nReserved2;
		public int nDate;				      /* 日期 YYYYMMDD */
		public int nTime;						/* 时间 HHMMSS */
        /// <summary>
        /// The marshaler always treats Name as exactly 16 bytes, whatever length the managed array
        /// has. ToBuffer therefore depends on Name being 16 long, or null, for the copy to line up.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
		public byte[] Name;
		[DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
		public static extern int Platform_Buff2Struct(ref SPIDER101TEST pMsg, byte[] buffer, int dwLen);
		[DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
		public static extern int Platform_Struct2Buff(byte[] buffer, ref SPIDER101TEST pMsg, int dwLen);
		/// <summary>
		/// Converts the fixed 16-byte Name field to a string through Utils.Bytes2String. Call it
		/// only after ToStruct has filled Name, because a default-constructed struct has no array.
		/// </summary>
		public string GetName()
		{
			return Common.Utils.Bytes2String(Name);
		}
		/// <summary>
		/// Fills this struct in place from a raw buffer. Passing ref this lets the native routine
		/// write the fields directly, and the marshaler copies the result back, including the
		/// ByValArray field. The buffer should hold at least Marshal.SizeOf bytes, here 40.
		/// </summary>
		public void ToStruct(Byte[] buffer)
		{
			int dwLen = Marshal.SizeOf(this);
			Platform_Buff2Struct(ref this, buffer, dwLen);
		}
		/// <summary>
		/// Allocates a zeroed buffer whose length equals the marshaled size and lets the native
		/// routine write this struct's fields into it. The result is 40 bytes, which is what
		/// ToStruct expects back.
		/// </summary>
		public Byte[] ToBuffer()
		{
			int dwLen = Marshal.SizeOf(this);
			Byte[] buffer = new Byte[dwLen];
			Platform_Struct2Buff(buffer, ref this, dwLen);
			return buffer;
		}
	}
	/// <summary>
	/// Temperature and humidity control settings, made only of 4-byte ints and floats, so the
	/// marshaled size is the field count times 4. Adding, removing or reordering a field changes
	/// the buffer layout that the native converters and the other side of the link read.
	/// </summary>
	public struct TEMPHUMIPARAM
	{
		public int nVersion;
		/// <summary>
		/// Despite its reserved name, this int carries a setting, so it must stay in place when the
		/// layout changes.
		/// </summary>
		public int nReserved0;//用作后续通道是否开启
		public int nReserved1;
		/*温湿度控制参数*/
		public float fDeHumCompForTempCtrlBottom;
		public float fDeHumCompForTempCtrlTop;
		public int nGain;
		public int nAverageNum;
		public int nOverlap;
		public int nSPS;     //0:12.5	1:62.5	2:125	3:250	4:500	5:1000	6:2000	7:4000	8:7200  9:14400
		public int nMA;
		public int nHumiConfig;
		public float fComp1Alternate;							//交替运行监控回差
		public float fComp1InPressureUnder;					//压机1吸气压力过低预警
		public float fComp1InPressureOver;						//压机1吸气压力过高预警
		public float fComp1OutPressureUnder;					//压机1排气压力过低预警
		public float fComp1OutPressureOver;					//压机1排气压力过高预警
		public float fComp2InPressureUnder;					//压机2吸气压力过低预警
		public float fComp2InPressureOver;					//压机2吸气压力过高预警
		public float fComp2OutPressureUnder;					//压机2排气压力过低预警
		public float fComp2OutPressureOver;					//压机2排气压力过高预警
		public float fComp3InPressureUnder;					//压机3吸气压力过低预警
		public float fComp3InPressureOver;					//压机3吸气压力过高预警
		public float fComp3OutPressureUnder;					//压机3排气压力过低预警
		public float fComp3OutPressureOver;					//压机3排气压力过高预警
		public float fComp1CoolBypass;			//压机1制冷旁通关
		public float fComp2CoolBypass;			//压机2制冷旁通关
		public float fComp3CoolBypass;			//压机3制冷旁通关
		public float fComp1CoolBypassOver;      //压机1旁通开启压力
		public float fComp2CoolBypassOver;      //压机2旁通开启压力
		public float fComp3CoolBypassOver;      //压机3旁通开启压力
		public int nComp1DelayTime;                //压机1开关延时
		public int nComp2DelayTime;                //压机2开关延时
		public int nDeHumCompDelayTime;           //除湿压机开关延时
		public int nCompCloseDelayTime;           // 压机关闭延时
		public int nComp1CloseDelayTime;            //压机1关闭延时
		public float fCoolCompLimitTemp;          //制冷压机限制温度
		public float fCoolCompLimitPer;           //制冷压机限制百分比
		public float fComp2ConstTemp;             //温度低于此值时，压缩机2不允许启动
        /*PID计算参数*/
        public float fSwitchOpInterval;         //PID 输出回差
        public float fSwitchOpMinTime;         // 最小开关阀时间
        public float slope_Step_TEM;           // 温度PID控制斜率
        public float slope_Step_HUM;           // 湿度PID控制斜率
        /*变频风机*/
        public float fFreqFanMin;              //下限运行频率              
        public float fFreqFanMax;              //上限运行频率
        public float fFreqFanCtrl;             //变频输出控制基准值
        public int nControlInterval;             //湿度总控制时间长度
        public float fHeatCoolInteraction;      //加热和制冷接口转换
        public int nNitrogenCtrlInterval;        //氮气系统一次控制时间
        public int nCompressorCtrlInterval;      //压缩机系统一次控制时间
        public int nCoolByCompressor;            //制冷是否只通过压机实现
        public float fBigTempRate;                //大斜率阈值
        public float fHeatDeadBound;             // 加热控制死区
        public float fCoolDeadBound;             // 制冷控制死区
        public float fHumDeadBound;              // 加湿控制死区
        public float fDehumDeadBound;            // 除湿控制死区
        public float fHighTempInterventionLimit; // 高温干预限制值
        public float fTempAver;                    //平均温度偏差值
        public float fCurrentAver;              //平均电流值
        public int nCompressorWith3;              //是否3个压机
        public int nTempMonitChannel;             //温度监控通道
        public int nCoolByDualSwitch;                //双切制冷开启
        public int nDehumDualValue;                  //双切除湿开启
        public float fDehumTempLimit;                //双切除湿温度限制
        public float fDehumHumLimit;                 //双切除湿湿度限制
        public int nNeedAutoHideHumSignal;                //湿度异常判断是否去除末端温湿度信号，2020/6/23
        public int nScheduleTimeByVib;                //是否开启加速计计时
		/// <summary>
		/// Same conversion pair as the other structs, declared again for this type because the ref
		/// parameter of each import is typed to its own struct.
		/// </summary>
		[DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
		public static extern int Platform_Buff2Struct(ref TEMPHUMIPARAM pMsg, byte[] buffer, int dwLen);
		[DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
		public static extern int Platform_Struct2Buff(byte[] buffer, ref TEMPHUMIPARAM pMsg, int dwLen);
		/// <summary>
		/// Overwrites every field of this struct from the buffer; the length passed is
		/// Marshal.SizeOf of the whole struct.
		/// </summary>
		public void ToStruct(Byte[] buffer)
		{
			int dwLen = Marshal.SizeOf(this);
			Platform_Buff2Struct(ref this, buffer, dwLen);
		}
		/// <summary>
		/// Returns a buffer exactly the marshaled size, suitable for sending back or for a round
		/// trip through ToStruct.
		/// </summary>
		public Byte[] ToBuffer()
		{
			int dwLen = Marshal.SizeOf(this);
			Byte[] buffer = new Byte[dwLen];
			Platform_Struct2Buff(buffer, ref this, dwLen);
			return buffer;
		}
	}
    /// <summary>
    /// PID timing and dead-band settings: nine floats and one int, ten 4-byte fields, so 40 bytes
    /// when marshaled.
    /// </summary>
    public struct PIDControl
    {
        /*PID计算参数*/
        public float fCtrInterval;         //PID 控制间隔
        public float fCompressorCtrInterval;         // 压缩机系统一次控制时间
        public float fNitrogenCtrInterval;            //氮气系统一次控制时间
        public float fCalcInterval;         // Spider PID 内部计算控制间隔
        public float fHeatDeadBound;             // 加热控制死区
        public float fCoolDeadBound;             // 制冷控制死区
        public float fHumDeadBound;              // 加湿控制死区
        public float fDehumDeadBound;            // 除湿控制死区
        public int nCoolByCompressor;               // 制冷是否只通过压机实现
        public float fAutoCoolTypeBigRate;                   // 大斜率控制阈值
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref PIDControl pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref PIDControl pMsg, int dwLen);
        /// <summary>
        /// Native fill of this struct in place; the buffer must hold at least the 40 marshaled
        /// bytes.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Produces the 40-byte wire form of these PID settings through the native converter.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    }
    /// <summary>
    /// Eight 4-byte floats, so Marshal.SizeOf gives 32 bytes. DISPTEMPHUMI.ToStruct relies on that
    /// size to slice this block out of the status buffer right after its 88-byte header.
    /// </summary>
    public struct PID_CALC_OUTPUT
    {
        /*PID计算百分比输出参数*/
        public float fHeatOutPercent;             // 加热控制动作输出
        public float fCoolOutPercent;             // 制冷控制动作输出
        public float fHumOutPercent;              // 加湿控制动作输出
        public float fDehumOutPercent;            // 除湿控制动作输出
        public float fHeatCalcPercent;             // 加热控制PID计算输出
        public float fCoolCalcPercent;             // 制冷控制PID计算输出
        public float fHumCalcPercent;              // 加湿控制PID计算输出
        public float fDehumCalcPercent;            // 除湿控制PID计算输出

        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref PID_CALC_OUTPUT pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref PID_CALC_OUTPUT pMsg, int dwLen);
        /// <summary>
        /// In-place native fill. DISPTEMPHUMI calls this on its own pidOutput field, so the values
        /// land in that field and not in a copy.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Returns the 32-byte marshaled form of the PID outputs.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    };
    /// <summary>
    /// Schedule progress block parsed by hand rather than by the native converter, which is why
    /// ByteSize is a constant instead of Marshal.SizeOf. The reads in ToStruct consume exactly 192
    /// bytes with no gaps between fields.
    /// </summary>
    public struct SCHEDULEDATA
    {
        public int nFinshSchedule;               // 计划执行完成
        public int nReserve;
        public double nScheduleStartTime;      // 计划开始时间
        public double nScheduleCurrentTime;     // nBeginTime + nToltal;ms
        public double fScheduleRunTime;         // 执行计划实际运行的时间
        public double fScheduleFinishTime;      // 循环次数为总ms
        public int nTotalEntry;                   //计划总条目 = profile + dwell + time + ramp
        public int nPreCurEntry;
        public int nCurEntry; // 6
        /// <summary>
        /// Filled from an 88-byte slice by VCSHelper.PF_Buff2Entry, not by Utils.ReadBuffer.
        /// </summary>
        public ScheduleEntry curEntry;//kuozhan
        public int nTotalLoop;                    // 循环总次数
        public int nLoopBeginEntry;
        public int nCountLoop; // 8
        public double nCurEntryBeginTime; // 条目开始时间
        public double nCurEntryCurrentTime;// 条目当前时间
        public double fCurEntryEndTime; // 条目结束时间
        public int nCurEntryTotalNum; //总步数
        public int nCurEntryCount; //当前时间10
        public float fTempValue; // 实时温度
        public float fHumiValue; // 实时湿度
        [NonSerialized]
        public const int ByteSize = 192;

        /// <summary>
        /// Reads the fields in declaration order from offset 0. Each Utils.ReadBuffer call receives
        /// nIndex by ref, so consecutive calls walk forward through the buffer. The order of these
        /// calls is the wire layout; swapping two lines misreads every later field.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int nIndex = 0;
            Utils.ReadBuffer(buffer, ref nIndex, ref nFinshSchedule);
            Utils.ReadBuffer(buffer, ref nIndex, ref nReserve);
            Utils.ReadBuffer(buffer, ref nIndex, ref nScheduleStartTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nScheduleCurrentTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref fScheduleRunTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref fScheduleFinishTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nTotalEntry);
            Utils.ReadBuffer(buffer, ref nIndex, ref nPreCurEntry);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCurEntry);
            // The schedule entry occupies 8 * 11 = 88 bytes. With the 52 bytes read before it, the
            // entry starts at offset 52 and the next read, nTotalLoop, starts at 140.
            Byte[] bufTmp = new byte[8 * 11];
            // The entry is copied into its own array because PF_Buff2Entry takes a buffer and no
            // offset. A buffer too short for this slice makes BlockCopy throw an
            // ArgumentException.
            System.Buffer.BlockCopy(buffer, nIndex, bufTmp, 0, bufTmp.Length);
            VCSHelper.PF_Buff2Entry(ref curEntry, bufTmp);
            // PF_Buff2Entry gets no index, so the offset is advanced by hand here. Without this
            // step the loop fields would be read from inside the entry bytes.
            nIndex += bufTmp.Length;
            Utils.ReadBuffer(buffer, ref nIndex, ref nTotalLoop);
            Utils.ReadBuffer(buffer, ref nIndex, ref nLoopBeginEntry);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCountLoop);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCurEntryBeginTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCurEntryCurrentTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref fCurEntryEndTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCurEntryTotalNum);
            Utils.ReadBuffer(buffer, ref nIndex, ref nCurEntryCount);
            Utils.ReadBuffer(buffer, ref nIndex, ref fTempValue);
            Utils.ReadBuffer(buffer, ref nIndex, ref fHumiValue);
        }
    };

    /// <summary>
    /// Ten 4-byte floats, 40 bytes marshaled, matching ByteSize. Each high and low abort/alarm pair
    /// brackets the profile value for temperature and for humidity.
    /// </summary>
    public struct PROFILEDATA
    {
        public float fTempHighAbort; 
	    public float fTempHighAlarm; 
	    public float fTempProfile;		
	    public float fTempLowAlarm; 
	    public float fTempLowAbort; 
	    public float fHumiHighAbort; 
	    public float fHumiHighAlarm; 
	    public float fHumiProfile; 
	    public float fHumiLowAlarm; 
        public float fHumiLowAbort;
        [NonSerialized]
        public const int ByteSize = 40;
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref PROFILEDATA pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref PROFILEDATA pMsg, int dwLen);
        /// <summary>
        /// Native in-place fill; needs at least 40 bytes in the buffer.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Returns the 40-byte wire form used when profile limits are sent.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    }
    /// <summary>
    /// Six ints (24 bytes) plus six fixed arrays of 16 four-byte values (384 bytes), 408 bytes when
    /// marshaled. Index i in each array refers to the same channel i.
    /// </summary>
    public struct TEMPHUMIRAWDATA
    {
        public int nTempControlCh;
        public int nHumiControlCh;

        public int nTemp_Mask;
        public int nHumi_Mask;
        public int nTemp_Type;
        public int nHumi_Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] nTempHex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] nHumiHex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fOldTemp;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fOldHumi;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fTempValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHumiValue;
        /// <summary>
        /// Native converters typed to this struct; the ByValArray fields are flattened into the
        /// buffer in declaration order.
        /// </summary>
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref TEMPHUMIRAWDATA pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref TEMPHUMIRAWDATA pMsg, int dwLen);
        /// <summary>
        /// Native fill; the marshaler creates each 16-element array on the way back, so callers can
        /// index the arrays right after this call.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// When this struct was default-constructed and its arrays never set, ToBuffer depends on
        /// the marshaler's handling of null ByValArray fields; filling via ToStruct first gives
        /// arrays of the right length.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    };

    /// <summary>
    /// Debug snapshot of the PID state: errors, integrals, outputs, coefficients, valve timings,
    /// then 19 reserved ints. The double fields follow ints, so the marshaled size includes
    /// whatever alignment sequential layout applies, and only Marshal.SizeOf gives the right slice
    /// length.
    /// </summary>
    public struct PID_CALC_DEBUG
    {
        public float fHeatErrLast;             // 加热控制上次温度误差
        public float fHeatErrSum;                // 加热控制温度误差积分
        public float fHeatOutput;               // 加热控制计算输出

        public float fCoolErrLast;             // 制冷控制上次温度误差
        public float fCoolErrSum;                // 制冷控制温度误差积分
        public float fCoolOutput;               // 制冷控制计算输出

        public float fHumErrLast;              // 加湿控制上次湿度误差
        public float fHumErrSum;                  // 加湿控制湿度误差积分
        public float fHumOutput;                 // 加湿控制计算输出
        public float fDehumErrLast;                // 除湿控制上次湿度误差
        public float fDehumErrSum;                   // 除湿控制湿度误差积分
        public float fDehumOutput;                  // 除湿控制计算输出

        public float fCoolAvgOutput; //  一次采样周期制冷决策均值输出
        public float fDehumAvgOutput; //  一次采样周期除湿决策均值输出
        public int nHumJump;                      // 湿度大跳变判断标志
        public int nHumHex;                      // 压缩后的湿度Hex值
        public float fHumValue;                      // 压缩后的湿度值

        public int nHeatPIDIndex;                      // 加热控制使用PID计算系数序列号
        public int nCoolPIDIndex;                      // 制冷控制使用PID计算系数序列号
        public int nHumPIDIndex;                      // 加湿控制使用PID计算系数序列号
        public int nDehumPIDIndex;                    // 除湿控制使用PID计算系数序列号
        public float fHeatP;
        public float fHeatI;
        public float fHeatD;

        public float fCoolP;
        public float fCoolI;
        public float fCoolD;

        public float fHumP;
        public float fHumI;
        public float fHumD;

        public float fDehumP;
        public float fDehumI;
        public float fDehumD;
        public int nHeatOpen;     // 加热阀是否正在开启
        public double dbHeatSwitchTime;//  加热阀是动作开启持续时间
        public int nCoolOpen;// 制冷阀是否正在开启
        public double dbCoolSwitchTime;//   制冷阀是动作开启持续时间
        public int nHumOpen; // 加湿阀是否正在开启
        public double dbHumSwitchTime; // 加湿阀是动作开启持续时间
        public int nDehumOpen; // 除湿阀是否正在开启
        public double dbDehumSwitchTime; // 除湿阀是动作开启持续时间
        /// <summary>
        /// Keeps the total block size fixed; the marshaler always writes 19 ints here, whatever the
        /// managed array holds.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 19)]
        public int[] nReserved;                  //预留字段
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref PID_CALC_DEBUG pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref PID_CALC_DEBUG pMsg, int dwLen);
        /// <summary>
        /// Native in-place fill; DISPTEMPHUMI passes a slice of exactly Marshal.SizeOf(pidDebug)
        /// bytes.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Returns the marshaled debug block, with its size taken from Marshal.SizeOf like every
        /// other native-converted struct here.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    };
	/// <summary>
	/// Large history block: a 32-byte header (two doubles, four ints) followed by 29 arrays of 512
	/// floats, each 2048 bytes. That makes 32 + 29 × 2048 = 59424 bytes when marshaled.
	/// </summary>
	public struct RAWDATAFRAMEBUFFER
	{
		// 任务开始的绝对时间，采样周期，可为空，绝对时间的框架与此有关
		public double dbBegin;
		public double dbDelta;
        /// <summary>
        /// Only a field read from the buffer; the array sizes are fixed at 512 by the marshaling
        /// attributes, whatever value arrives here.
        /// </summary>
        public int nFrameSize; // 计算初始大小为512 可定义为其他数目也可
		public int nReadNum; // 下位缓冲区读取数目
		public int nReadIndex; // 上位机读取下标值
		public int nReserve;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempBuffer; // 最近512个温度值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiBuffer; // 最近512个湿度值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempSVBuffer; // 最近512个温度设定值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiSVBuffer; // 最近512个湿度设定值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFrameNew; // 循环采集的温度值：新采集PV值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV0; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV1; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV2; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV3; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV4; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV5; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV6; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV7; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV8; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFramePV9; // 可综合的温度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV0; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV1; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV2; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV3; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV4; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV5; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV6; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFramePV7; // 可综合的湿度历史值PV,提高纹波鲁棒性
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pTempFrameSV; // 可综合的温度历史值SV,线性化温度抛物线
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumiFrameSV; // 可综合的湿度历史值SV,线性化湿度抛物线
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHeatPIDOutFrame; // 可综合的加热值输出, 线性化历史框架值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pCoolPIDOutFrame; // 可综合的制冷值输出, 线性化历史框架值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pHumPIDOutFrame; // 可综合的加湿值输出, 线性化历史框架值
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
        public Single[] pDehumPIDOutFrame; // 可综合的除湿值输出, 线性化历史框架值

        /// <summary>
        /// Native converters for the frame buffer; each call moves roughly 58 KB, so DISPTEMPHUMI
        /// allocates a slice of that size on every parse.
        /// </summary>
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref RAWDATAFRAMEBUFFER pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref RAWDATAFRAMEBUFFER pMsg, int dwLen);
        /// <summary>
        /// In-place native fill; the buffer must hold the full 59424 bytes.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Allocates and fills a 59424-byte buffer.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
	};
    /// <summary>
    /// Run log block: a count followed by a fixed array of 10 RunLogDSP records. The marshaler
    /// always transfers 10 records, whatever value nRunlogNum holds.
    /// </summary>
    public struct RUNLOG_IN_101
    {
        public int nRunlogNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public RunLogDSP[] runlog;       //专门为了解析数据类型为RUNLOG的缓冲区
        [DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
        public static extern int Platform_Buff2Struct(ref RUNLOG_IN_101 pMsg, byte[] buffer, int dwLen);
        [DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
        public static extern int Platform_Struct2Buff(byte[] buffer, ref RUNLOG_IN_101 pMsg, int dwLen);
        /// <summary>
        /// Native in-place fill sized by Marshal.SizeOf, which includes all 10 records.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
        }
        /// <summary>
        /// Returns the marshaled count plus all 10 run log records.
        /// </summary>
        public Byte[] ToBuffer()
        {
            int dwLen = Marshal.SizeOf(this);
            Byte[] buffer = new Byte[dwLen];
            Platform_Struct2Buff(buffer, ref this, dwLen);
            return buffer;
        }
    }
    /// <summary>
    /// Full status snapshot parsed from a single buffer. A 22-field UInt32 header (88 bytes) comes
    /// first, followed by the nested blocks in declaration order. Its ToStruct is the only place
    /// that fixes that order, so adding a nested block means adding a slice at the matching
    /// position.
    /// </summary>
    public struct DISPTEMPHUMI
    {
        public UInt32 bRunning;
        public UInt32 bPause;
        public UInt32 nSDTotalSize;
        public UInt32 nSDFreeSize;
        public UInt32 nRunStatus;              // 运行状态
        public UInt32 nDIO;                    // RS232
        public UInt32 nRelayOut;               // 通过Debug返回的DIO状态
        public UInt32 nRunlog;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public UInt32[] nSignalStatus;         // 判断是否干扰信号，指纹信息比较
        public UInt32 nRunTime;
        public UInt32 nRunConnectTime;
        public UInt32 nRunLoop;
        public UInt32 nRunStep;                // 程序运行到第几步 = nRunStep
        public UInt32 nTempArrow;              // 箭头
        public UInt32 nHumiArrow;              // 箭头
        public PID_CALC_OUTPUT pidOutput;       //推到返回DSP PID执行输出信息
	    public SCHEDULEDATA scheduleData; // 执行计划时返回
        public PROFILEDATA profileData; // 编辑计划时，依此为依据
        public TEMPHUMIRAWDATA rawData;
        public RAWDATAFRAMEBUFFER frameBuffer;
        public RUNLOG_IN_101 runLog;
        public Spider101_Logic_Status logicStatus;     // 状态转化信息
        public PID_CALC_DEBUG pidDebug;              // PID计算调试
        public Spider101_Logic_Status_Ex logicStatusEx;     // 扩展状态转化信息
        public EX_RAW_DATA exRawData;              // 扩展测量通道的温湿度修正值
        public EX_FRAME_HEADER exFrameHeader;       // 扩展测量通道采样历史值                  
        public PLC_RAW_DATA plcRawData;              // 扩展默认信号原始值
        /// <summary>
        /// Parses the header with Utils.ReadBuffer, then, for each nested struct, copies a slice of
        /// its size into a new array and calls that struct's ToStruct. Offsets trace as follows:
        /// header ends at 88, pidOutput (32) ends at 120, scheduleData (192) ends at 312,
        /// profileData (40) ends at 352, rawData (408) ends at 760, frameBuffer (59424) ends at
        /// 60184, and the later blocks follow. A buffer shorter than the running total makes
        /// BlockCopy throw partway through, leaving earlier fields already overwritten.
        /// </summary>
        public void ToStruct(Byte[] buffer)
        {
            int nIndex = 0;
            Utils.ReadBuffer(buffer, ref nIndex, ref bRunning);
            Utils.ReadBuffer(buffer, ref nIndex, ref bPause);
            Utils.ReadBuffer(buffer, ref nIndex, ref nSDTotalSize);
            Utils.ReadBuffer(buffer, ref nIndex, ref nSDFreeSize);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunStatus);
            Utils.ReadBuffer(buffer, ref nIndex, ref nDIO);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRelayOut);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunlog);
            // A fresh array of 8 is needed because a default struct holds null here, and
            // ReadBuffer writes into the elements by ref.
            nSignalStatus = new UInt32[8];
            for (int i = 0; i < nSignalStatus.Length; ++i)
            {
                Utils.ReadBuffer(buffer, ref nIndex, ref nSignalStatus[i]);
            }
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunConnectTime);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunLoop);
            Utils.ReadBuffer(buffer, ref nIndex, ref nRunStep);
            Utils.ReadBuffer(buffer, ref nIndex, ref nTempArrow);
            Utils.ReadBuffer(buffer, ref nIndex, ref nHumiArrow);
            // Marshal.SizeOf on a field value gives the declared marshaled size; it does not
            // depend on what the field currently holds.
            int nSize = Marshal.SizeOf(pidOutput);
            Byte[] buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            pidOutput.ToStruct(buf);
            nIndex += nSize;
            // The schedule slice uses the constant because SCHEDULEDATA is parsed by hand; its 192
            // bytes are not the Marshal.SizeOf of that struct.
            nSize = SCHEDULEDATA.ByteSize;
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            // Calling ToStruct on the field itself, not on a local copy, is what makes the parsed
            // values stay in this struct.
            scheduleData.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(profileData);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            profileData.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(rawData);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            rawData.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(frameBuffer);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            frameBuffer.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(runLog);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            runLog.ToStruct(buf);
            nIndex += nSize;
            // From here on, every block's size comes from Marshal.SizeOf of its field's type, so a
            // layout change in those types moves every later offset.
            nSize = Marshal.SizeOf(logicStatus);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            logicStatus.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(pidDebug);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            pidDebug.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(logicStatusEx);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            logicStatusEx.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(exRawData);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            exRawData.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(exFrameHeader);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            exFrameHeader.ToStruct(buf);
            nIndex += nSize;
            nSize = Marshal.SizeOf(plcRawData);
            buf = new byte[nSize];
            System.Buffer.BlockCopy(buffer, nIndex, buf, 0, nSize);
            plcRawData.ToStruct(buf);
            nIndex += nSize;
        }

    };
	/// <summary>
	/// Directory entry as written by the native side: a fixed 255-byte path, a byte length, a
	/// directory flag and two packed time/date ints.
	/// </summary>
	public struct SD_FILE_INFO
	{
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] pPath;
        public uint nLen; //单位：字节
		public int nIsDIR;
		public int ftime;
		public int fdate;
		[DllImport("platform.dll", EntryPoint = "PF_Buff2Struct", SetLastError = true)]
		public static extern int Platform_Buff2Struct(ref SD_FILE_INFO pMsg, byte[] buffer, int dwLen);
		[DllImport("platform.dll", EntryPoint = "PF_Struct2Buff", SetLastError = true)]
		public static extern int Platform_Struct2Buff(byte[] buffer, ref SD_FILE_INFO pMsg, int dwLen);
		/// <summary>
		/// Returns an empty string for a struct never filled by ToStruct, where pPath is still
		/// null; otherwise it converts the 255-byte path.
		/// </summary>
		public string GetPath()
		{
			if (pPath != null)
			return Utils.Bytes2String(pPath);
		else return "";
		}

		/// <summary>
		/// Picks the largest unit the size exceeds, using strict comparisons and one decimal place.
		/// For example, 1536 gives "1.5KB", 3145728 gives "3.0MB", and exactly 1024 stays in bytes
		/// as "1024.0B". The decimal separator follows the current culture.
		/// </summary>
		public string GetSize()
		{
			string ret;
			float size = 0;
			if (nLen > 1024 * 1024)
			{
				size = nLen / 1024f / 1024f;
				ret = size.ToString("f1") + "MB";
			}
			else if (nLen > 1024)
			{
				size = nLen / 1024f;
				ret = size.ToString("f1") + "KB";
			}
			else
			{
				size = nLen;
				ret = size.ToString("f1") + "B";
			}

			return ret;
		}

		/// <summary>
		/// Raw byte count without formatting, suitable for sums or comparisons where GetSize's text
		/// would not work.
		/// </summary>
		public uint GetnSize()
		{
			return nLen;
		}

		/// <summary>
		/// Returns the ftime integer as plain decimal text; no date or time decoding is applied.
		/// </summary>
		public string GetDate()
		{
			return ftime.ToString();
		}
		/// <summary>
		/// Native in-place fill; the 255-byte path array is created by the marshaler on the way
		/// back.
		/// </summary>
		public void ToStruct(Byte[] buffer)
		{
            int dwLen = Marshal.SizeOf(this);
            Platform_Buff2Struct(ref this, buffer, dwLen);
		}
		/// <summary>
		/// Returns the marshaled entry, whose size includes the 255-byte path and any alignment
		/// before nLen.
		/// </summary>
		public Byte[] ToBuffer()
		{
			int dwLen = Marshal.SizeOf(this);
			Byte[] buffer = new Byte[dwLen];
			Platform_Struct2Buff(buffer, ref this, dwLen);
			return buffer;
		}
	}

	/// <summary>
	/// Plain serializable record of one channel's calibration as an offset and gain pair. It has no
	/// byte layout and is not part of the native buffer conversions above.
	/// </summary>
	[Serializable]
	public class CECCalibrationEntity
	{
		public int Chl { get; set; }
		public float Offset { get; set; }
		public float Gain { get; set; }
	}
}
