/*
 * Defines control settings, status records and helpers for the Spider device side.
 * Sequential-layout structs hold PID settings, temperature and humidity run and status values,
 * trace data and the timed-start schedule, each sized by its field types and fixed-length
 * marshaled arrays. Serializable classes keep sensor sensitivity plots, channel-table backups,
 * Dwell advanced settings, per-entry extended settings and channel filter options. The extension
 * class classifies schedule and limit enum values, maps DIO signal types to numeric codes, and
 * compares sine profile elements field by field, using a relative tolerance for the float fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    /// <summary>
    /// Seven floats and one int lay out sequentially as 7×4 + 4 = 32 bytes, the value of ByteSize.
    /// Reordering or adding fields changes both that size and the field offsets.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SpiderPIDSetting
    {
        public float fTempStart;    // 温度开始值(°C)
        public float fTempEnd;      // 温度结束值(°C)
        public float fHumStart;     // 湿度开始值(%)
        public float fHumEnd;       // 湿度结束值(%)
        public float fP;            // P值
        public float fI;            // I值
        public float fD;            // D值
        public int nType;           // PID方程类型（0-升温冷却 1-升温 2-降温冷却 3-降温）
        /// <summary>
        /// A const is not stored in instances, so it adds nothing to the 32 bytes it describes.
        /// </summary>
        public const int ByteSize = 32;

        /// <summary>
        /// Takes the equation type first, unlike the field order, and copies each argument into its
        /// field unchanged, with no range checks.
        /// </summary>
        internal void Init(int _nType, float _fTempStart, float _fTempEnd, float _fHumStart, float _fHumEnd, float _fP, float _fI, float _fD)
        {
            nType = _nType;
            fTempStart = _fTempStart;
            fTempEnd = _fTempEnd;
            fHumStart = _fHumStart;
            fHumEnd = _fHumEnd;
            fP = _fP;
            fI = _fI;
            fD = _fD;
        }
    }

    /// <summary>
    /// Class counterpart of the PID setting, with zero defaults and a self-tune date string that
    /// stays null until set. It has no fixed byte layout like the structs around it.
    /// </summary>
    [Serializable]
    public class SpiderPIDSettingEx
    {
        public float fTempStart = 0;    // 温度开始值(°C)
        public float fTempEnd = 0;      // 温度结束值(°C)
        public float fHumStart = 0;     // 湿度开始值(%)
        public float fHumEnd = 0;       // 湿度结束值(%)
        public float fP = 0;            // P值
        public float fI = 0;            // I值
        public float fD = 0;            // D值
        public int nType = 0;           // PID方程类型（0-升温冷却 1-升温 2-降温冷却 3-降温）
        public string selftuneDate = null;   // 进行自整定的日期
    }

    /// <summary>
    /// Seven floats and four ints lay out sequentially as 7×4 + 4×4 = 44 bytes. Unlike
    /// SpiderPIDSetting, it declares no byte-size member.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SpiderPIDSettingEx2
    {
        public float fTempStart;    // 温度开始值(°C)
        public float fTempEnd;      // 温度结束值(°C)
        public float fHumStart;     // 湿度开始值(%)
        public float fHumEnd;       // 湿度结束值(%)
        public float fP;            // P值
        public float fI;            // I值
        public float fD;            // D值
        public int nType;           // PID方程类型（0-升温冷却 1-升温 2-降温冷却 3-降温）
        public int nSelfTunDate;    // 自整定日期
        public int nReserved0;      // 保留参数
        public int nReserved1;      // 保留参数

        /// <summary>
        /// Copies the equation type and the seven float settings. The self-tune date and both
        /// reserved ints keep whatever values the struct already held.
        /// </summary>
        public void Set(int type, float fTemp0, float fTemp1, float fHumi0, float fHumi1, float P, float I, float D)
        {
            this.nType = type;
            this.fTempStart = fTemp0;
            this.fTempEnd = fTemp1;
            this.fHumStart = fHumi0;
            this.fHumEnd = fHumi1;
            this.fP = P;
            this.fI = I;
            this.fD = D;
        }
    }

    /// <summary>
    /// Four doubles give 4×8 = 32 bytes, matching ByteSize. Because ByteSize is static, it is not
    /// part of the instance layout.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct VTHRunParamDSP
    {
        public double fControlTemperature;      // 控制温度 °C
        public double fTargetTemperature;       // 目标温度 °C
        public double fControlHumdity;          // 控制湿度 %r.h
        public double fTargetHumdity;           // 目标湿度 %r.h
        public static int ByteSize = 32;            // 一个结构数据大小
    }

    /// <summary>
    /// Six doubles and five floats add up to 6×8 + 5×4 = 68 bytes, the value of ByteSize.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct VTHControlStatus
    {
        public double fControlVibration;        // 控制振幅 mm/m/s² (幅值或RMS)
        public double fTargetVibration;         // 目标振幅 mm/m/s² (幅值或RMS)
        public double fControlTemperature;      // 控制温度 °C
        public double fTargetTemperature;       // 目标温度 °C
        public double fControlHumdity;          // 控制湿度 %r.h
        public double fTargetHumdity;           // 目标湿度 %r.h

        public float fHeatPIDOut;               // 加热PID输出
        public float fCoolPIDOut;               // 冷却PID输出
        public float fHumPIDOut;                // 加湿PID输出
        public float fDehumPIDOut;              // 除湿PID输出
        public float fCompressorPIDOut;		    // 压缩机设定值

        public static int ByteSize = 68;            // 一个结构数据大小
    }

    /// <summary>
    /// Each fixed array is marshaled inline at its SizeConst length: eight entries per temperature
    /// array and ten per humidity array. A default instance holds null array references.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct CECTraceInfo
    {
        public double dDataTime;					// 数据时间
        public int nTempReadSPS;						// 温湿度读取速率
        public int nTempReadGain;						// 温湿度增益
        public int nTempReadFPGAAvrNum;				// FPGA平均次数
        #region Temperature
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nTempSensorMode;					// 温度传感器工作模式
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fTempCur;				// 当前温度 °C
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nTempOrigData;					// 温度原始数据
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nTempIsDataErr;					// 温度数据是否有错
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nTempGetErr;					// 温度数据读取错误检查
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fTempCalibGain;			// 温度校正增益
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fTempCalibOffset;			// 温度校正偏移 °C or 无量纲
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fTempMulPointOffset;		// 温度多点校正偏移 °C
        #endregion

        #region Humidity
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public float[] fHumCur;				// 当前湿度 %rh
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] nHumOrigData;					// 湿度原始数据
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] nHumIsDataErr;					// 湿度数据是否有错
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public int[] nHumGetErr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public float[] fHumCalibGain;			// 湿度校正增益 %/1024
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public float[] fHumCalibOffset;           // 湿度校正偏移 无量纲
        #endregion

        #region Temp PID control loop
        // Temperature Control loop
        public float fTempTarget;						// 当前温度目标设定值
        public float   fHumTarget;					// 当前湿度目标设定值
        public float fTempHeatPIDParamP;
        public float fTempHeatPIDParamI;
        public float fTempHeatPIDParamD;
        public float fTempHeatPIDErr1;				// 当前温度误差
        public float fTempHeatPIDErr2;				// 前一时刻温度误差
        public float fTempHeatPIDSumErr;				// 温度误差和
        public float fTempHeatPIDOut;					// 当前温度控制输出
        public float fTempCoolPIDParamP;				// 冷却PID P
        public float fTempCoolPIDParamI;				// 冷却PID I
        public float fTempCoolPIDParamD;				// 冷却PID D
        public float fTempCoolPIDErr1;				// 冷却误差E1
        public float fTempCoolPIDErr2;				// 冷却误差E2
        public float fTempCoolPIDSumErr;				// 冷却误差Sum
        public float fTempCoolPIDOut;					// 冷却PID
        #endregion

        #region Humidity PID control loop
        // Humidity Control loop
        public float fHumHeatPIDParamP;				// 加热PID P
        public float fHumHeatPIDParamI;				// 加热PID I
        public float fHumHeatPIDParamD;				// 加热PID D
        public float fHumHeatPIDErr1;					// 前次加热误差E1
        public float fHumHeatPIDErr2;					// 前次加热误差E2
        public float fHumHeatPIDSumErr;				// 加热误差和
        public float fHumHeatPIDOut;					// 加热PID
        public float fHumCoolPIDParamP;				// 冷却PID P
        public float fHumCoolPIDParamI;				// 冷却PID I
        public float fHumCoolPIDParamD;				// 冷却PID D
        public float fHumCoolPIDErr1;					// 冷却误差E1
        public float fHumCoolPIDErr2;					// 冷却误差E2
        public float fHumCoolPIDSumErr;				// 冷却误差Sum
        public float fHumCoolPIDOut;					// 冷却PID
        #endregion
        /// <summary>
        /// Computed on every read by Marshal.SizeOf on a boxed copy of the struct. The result
        /// counts the inline arrays at their SizeConst lengths, not as managed array references.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return Marshal.SizeOf(this);
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerDisplay("{Frequency} Hz, {Deviation} %")]
    public class SensorSensitivityPlotItem
    {
        public double Frequency { get; set; }
        public double Deviation { get; set; }

        /// <summary>
        /// Returns a new item with the same frequency and deviation, so editing the copy leaves the
        /// original unchanged.
        /// </summary>
        public SensorSensitivityPlotItem Clone()
        {
            var instance = new SensorSensitivityPlotItem
            {
                Frequency = Frequency,
                Deviation = Deviation
            };
            return instance;
        }
    }

    [Serializable]
    public class SensorSensitivityPlotSetting
    {
        /// <summary>
        /// The list has no setter and is created once per instance, so callers fill and edit it in
        /// place.
        /// </summary>
        public List<SensorSensitivityPlotItem> Items { get; } = new List<SensorSensitivityPlotItem>();

        public SensorSensitivityPlotSetting()
        {
        }

        /// <summary>
        /// Adds a clone of each given item, in order, so later edits to the caller's items do not
        /// reach this setting. A null list makes the foreach throw NullReferenceException, and a
        /// null element fails at Clone.
        /// </summary>
        public SensorSensitivityPlotSetting(List<SensorSensitivityPlotItem> initialItems)
        {
            foreach (var initialItem in initialItems)
            {
                Items.Add(initialItem.Clone());
            }
        }
    }

    public static class SpiderDefineExtension
    {
        /// <summary>
        ///  判断这个条目是否包含Dwell。
        /// </summary>
        public static bool IsDwellEntry(this ScheduleEntryType @this)
        {
            return @this == ScheduleEntryType.SDT_DWELL_ENTRY
                || @this == ScheduleEntryType.SDT_DT_ENTRY;
        }

        /// <summary>
        /// 考虑精度的情况下比较两个结构相等。
        /// </summary>
        public static bool RoundEqual(this SineProfileElemDsp @this, SineProfileElemDsp other)
        {
            return @this.fFreq == other.fFreq
                && di(@this.fProfile, other.fProfile)
                && di(@this.fHighAbort, other.fHighAbort)
                && di(@this.fHighAlarm, other.fHighAlarm)
                && di(@this.fLowAbort, other.fLowAbort)
                && di(@this.fLowAlarm, other.fLowAlarm)
                && di(@this.fDisp, other.fDisp)
                && di(@this.fVel, other.fVel)
                && @this.nSegmentType == other.nSegmentType
                && @this.nReserved1 == other.nReserved1
                && @this.nFixedCellType == other.nFixedCellType
                && @this.nProfileElemType == other.nProfileElemType
                ;
        }

        /// <summary>
        /// Maps each named signal type to a fixed code: H to 4, L to 5, HLH to 1, LHL to 0 and IS
        /// to 6. Any other value falls to the default and gets 7, so a newly added enum member maps
        /// to 7 until it gets its own case.
        /// </summary>
        public static uint ToDSPType(this DIOSignalType @this)
        {
            switch (@this)
            {
                case DIOSignalType.H:
                    return 4;
                case DIOSignalType.L:
                    return 5;
                case DIOSignalType.HLH:
                    return 1;
                case DIOSignalType.LHL:
                    return 0;
                case DIOSignalType.IS:
                    return 6;
                default:
                    return 7;
            }
        }
        /// <summary>
        /// True only for the two high-side abort kinds. The combined high-low kinds return false
        /// here and are matched by IsHighLow instead.
        /// </summary>
        public static bool IsHigh(this HighLowLimitType type)
        {
            return type == HighLowLimitType.HighAbort
                || type == HighLowLimitType.HighAbortAlarm;
        }

        /// <summary>
        /// True only for the two low-side abort kinds; the combined high-low kinds return false
        /// here.
        /// </summary>
        public static bool IsLow(this HighLowLimitType type)
        {
            return type == HighLowLimitType.LowAbort
                   || type == HighLowLimitType.LowAbortAlarm;
        }

        /// <summary>
        /// Matches only the two combined kinds, which IsHigh and IsLow both reject.
        /// </summary>
        public static bool IsHighLow(this HighLowLimitType type)
        {
            return type == HighLowLimitType.HighLowAbort ||
                   type == HighLowLimitType.HighLowAbortAlarm;
        }

        /// <summary>
        /// Relative comparison against val2: the difference divided by |val2| must be below
        /// 0.00001. Because only val2 scales the test, di(a, b) and di(b, a) can differ near the
        /// limit. When val2 is zero no tolerance applies, so di(0.000001, 0) is false. A NaN in
        /// either argument makes the result false.
        /// </summary>
        internal static bool di(float val1, float val2)
        {
            if (val2 != 0)
            {
                return Math.Abs(val1 - val2) / Math.Abs(val2) < 0.00001f;
            }
            else
            {
                return val2 == val1;
            }
        }
    }

    /// <summary>
    /// 通道状态的显示值
    /// </summary>
    [Serializable]
    public struct CHStatusDisplayValues
    {
        /// <summary>
        /// Half the absolute sum of the original extremes, so the sign is dropped. OrigMin -3 and
        /// OrigMax 1 give |-2| / 2 = 1.
        /// </summary>
        public float OrigMean => Math.Abs(OrigMin + OrigMax) / 2;

        public float Min;
        public float Max;
        public float OrigMin;
        public float OrigMax;

        public float Peak;
        public float RMS;
        public float VelPeak;
        public float DisplPeak;
        public bool IsEnable;   // 该描述未使用，通道信息不应该存在状态中
        public bool IsIEPE;
        public bool IsOverload;
        public bool IsIEPEWithSensor;
        public string Unit;
        public string LocationId;
        public string VelUnit;
        public string DisplUnit;
        /// <summary>
        /// Null means no charge gain is given, which is not the same as a gain of 0.
        /// </summary>
        public float? ChargeGain;
        public int MaxInputRange;
        public bool IsStrainGageNotConnected;
        ///<summary>
        ///检测的SensorOverload状态
        ///</summary>
        public bool IsSensorOverload;

        /// <summary>
        /// 通道是否异常或者中断终止。
        /// </summary>
        public bool IsFailed;
        /// <summary>
        /// 对应的通道失效，此前告知的所有值无效
        /// </summary>
        public string ChannelLost;
        /// <summary>
        /// 特定的通道限制值超标，包含Control、Meas、Notch三种限制类型，所有被“选择的通道”都会出现在这个列表中。现在的解释是异常中止、终止、或者Z轴不能继续使用。
        /// </summary>
        public string LimitExceed;

        /// <summary>
        /// Notching超限信息。
        /// </summary>
        public string Notching;
        ///<summary>
        ///即使qsr的数据中没有这个通道的数据，但还是检测到了值
        ///</summary>
        public bool IsDetected;
        public float Average;
        public float MaxPeak;
        public float MaxRms;
        public float OrigMaxPeak;
        public float OrigMaxRms;
        public float CohDrive1;
        public float CohDrive2;
        public float CohDrive3;
        public float CohDrive4;
    }

    public class ModuleDriveCohInfo
    {
        public DeviceSN DeviceSN;
        public double[] DriveCohValues;
        public double[] DriveCohValues2;
        public double[] DriveCohValues3;

        /// <summary>
        /// Allocates three zero-filled arrays of channelCount elements each. A count of zero gives
        /// empty arrays, and a negative count throws OverflowException.
        /// </summary>
        public ModuleDriveCohInfo(DeviceSN deviceSN, int channelCount)
        {
            this.DeviceSN = deviceSN;
            this.DriveCohValues = new double[channelCount];
            this.DriveCohValues2 = new double[channelCount];
            this.DriveCohValues3 = new double[channelCount];
        }
    }

    [Serializable]
    public class MeasurementEntry
    {
        public string Entry_Guid;                       //Entry名称
        public string Entry_Name;                       //Entry名称
        public string Point_Guid;                       //测点Guid
        public string TestGroup_Guid;                   //测试组Guid 通道表要求guid一致
        public string Recording_Guid;
        public string Signal_X;                         //默认X通道名称
        public string Signal_Y;                         //默认Y通道名称
        public string Signal_Z;                         //默认Z通道名称
    }

    /// <summary>
    /// 通道表备份
    /// </summary>
    [Serializable]
    public class ChannelTableBackup
    {
        /// <summary>
        /// 测试配置备份
        /// </summary>
        public System.Data.DataTable ChannelTable;

        /// <summary>
        /// 自动控制状态
        /// </summary>
        public bool AFControlEnabled;

        /// <summary>
        /// 控制量配置状态
        /// </summary>
        public ControlQuantityMode QuantityMode;

        /// <summary>
        /// 控制量类型
        /// </summary>
        public MeasurementQuantityType QuantityType;

        public bool HasChannelTable
        {
            get
            {
                // A table with columns but zero rows counts as absent, the same as a null table.
                if (ChannelTable == null || ChannelTable.Rows.Count == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 当前的设置是否为使用线性的速度波形/命令
        /// </summary>
        public bool IsControlQuantityInLinearVel
        {
            get
            {
                // True only when the mode is AnyQuantity and the type is Velocity. Any other mode
                // returns false whatever the type is.
                if (QuantityMode == ControlQuantityMode.AnyQuantity &&
                    QuantityType == MeasurementQuantityType.Velocity)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// 当前的设置是否为使用线性的位移/命令
        /// </summary>
        public bool IsControlQuantityInLinearDispl
        {
            get
            {
                // Same shape as the velocity check, but under AnyQuantity it accepts either
                // Displacement or AF as the type.
                if (QuantityMode == ControlQuantityMode.AnyQuantity &&
                    (QuantityType == MeasurementQuantityType.Displacement || QuantityType == MeasurementQuantityType.AF))
                {
                    return true;
                }

                return false;
            }
        }

        public static ChannelTableBackup GetDefault(bool dwell = false)
        {
            // Casts 2 to both enums when dwell is true, and 0 otherwise. ChannelTable stays null,
            // so a default backup reports HasChannelTable false.
            return new ChannelTableBackup { QuantityMode = (ControlQuantityMode)(dwell ? 2 : 0), QuantityType = (MeasurementQuantityType)(dwell ? 2 : 0) };
        }

        public override string ToString()
        {
            // Shows only the two enum values joined by a hyphen; the table and the AF flag are
            // left out.
            return $"{QuantityMode}-{QuantityType}";
        }

        /// <summary>
        /// Runs before serialization and replaces ChannelTable with DataTable.Copy, which
        /// duplicates the schema and rows. The live object keeps the copy afterwards, so other
        /// references to the previous table no longer match this object's table. A null table stays
        /// null.
        /// </summary>
        [System.Runtime.Serialization.OnSerializing]
        private void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.ChannelTable = this.ChannelTable?.Copy();
        }
    }

    /// <summary>
    /// Dwell的高级设置
    /// </summary>
    [Serializable]
    public class DwellAdvancedSettings
    {
        /// <summary>
        /// 是否启用某些优化设置
        /// </summary>
        public bool Enabled;

        /// <summary>
        /// 平均次数
        /// </summary>
        public int AverageNumber;

        /// <summary>
        /// 调整步长
        /// </summary>
        public double AdjustLevelStep;

        /// <summary>
        /// 扫描速率倍增
        /// </summary>
        public double SweepRateIncrement;

        /// <summary>
        /// 扫描类型：线性还是对数
        /// </summary>
        public int SweepType;

        /// <summary>
        /// 速率类型：固定速率、表格管理
        /// </summary>
        public int SlewRateType;

        /// <summary>
        /// 速率值（dB/Min）
        /// </summary>
        public double Slew;

        /// <summary>
        /// 是否使用速率表格
        /// </summary>
        public bool EnableRateTable;

        /// <summary>
        /// 速率表格
        /// </summary>
        public List<CompressRateElemDSP> RateTable;

        /// <summary>
        /// 仅RateTable=true可用，使用线性的拟配方式，默认是对数的方式拟配
        /// </summary>
        public bool IsLinearRate;

        /// <summary>
        /// 快速改变控制级别的方式：固定速率、表格管理
        /// </summary>
        public int RampRateType;

        /// <summary>
        /// 控制级别的拟配速率，单位dB/s
        /// </summary>
        public double RampRate;

        /// <summary>
        /// 是否使用控制级别的速率表格
        /// </summary>
        public bool EnableRampRateTable;

        /// <summary>
        /// 控制级别的速率表格
        /// </summary>
        public List<RampRateElemDSP> RampRateTable;

        /// <summary>
        /// 仅RampRateTable=true可用，使用线性的拟配方式，默认是对数的方式拟配
        /// </summary>
        public bool IsLinearRampRate;

        /// <summary>
        /// Copies every field. The two rate tables get new lists holding the same elements, so
        /// adding or removing entries in the clone leaves the source lists alone. Both tables must
        /// be non-null, since the List constructor throws ArgumentNullException on null.
        /// </summary>
        public DwellAdvancedSettings Clone()
        {
            var settings = new DwellAdvancedSettings();
            settings.Enabled = this.Enabled;
            settings.AverageNumber = this.AverageNumber;
            settings.AdjustLevelStep = this.AdjustLevelStep;
            settings.SweepRateIncrement = this.SweepRateIncrement;
            settings.SweepType = this.SweepType;
            settings.SlewRateType = this.SlewRateType;
            settings.Slew = this.Slew;
            settings.EnableRateTable = this.EnableRateTable;
            settings.RateTable = new List<CompressRateElemDSP>(this.RateTable);
            settings.IsLinearRate = this.IsLinearRate;
            settings.RampRateType = this.RampRateType;
            settings.RampRate = this.RampRate;
            settings.EnableRampRateTable = this.EnableRampRateTable;
            settings.RampRateTable = new List<RampRateElemDSP>(this.RampRateTable);
            settings.IsLinearRampRate = this.IsLinearRampRate;
            return settings;
        }

        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, then compares every field. Doubles compare
            // exactly, and the two tables are compared element by element, in order, with
            // SequenceEqual, which throws if either table is null.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            DwellAdvancedSettings otherSettings = (DwellAdvancedSettings)obj;
            return Enabled == otherSettings.Enabled &&
                   AverageNumber == otherSettings.AverageNumber &&
                   AdjustLevelStep == otherSettings.AdjustLevelStep &&
                   SweepRateIncrement == otherSettings.SweepRateIncrement &&
                   SweepType == otherSettings.SweepType &&
                   SlewRateType == otherSettings.SlewRateType &&
                   Slew == otherSettings.Slew &&
                   EnableRateTable == otherSettings.EnableRateTable &&
                   RateTable.SequenceEqual(otherSettings.RateTable) &&
                   IsLinearRate == otherSettings.IsLinearRate &&
                   RampRateType == otherSettings.RampRateType &&
                   RampRate == otherSettings.RampRate &&
                   EnableRampRateTable == otherSettings.EnableRampRateTable &&
                   RampRateTable.SequenceEqual(otherSettings.RampRateTable) &&
                   IsLinearRampRate == otherSettings.IsLinearRampRate;
        }

        public override int GetHashCode()
        {
            // 使用质数计算哈希码
            int hash = 17;
            hash = hash * 23 + Enabled.GetHashCode();
            hash = hash * 23 + AverageNumber.GetHashCode();
            hash = hash * 23 + AdjustLevelStep.GetHashCode();
            hash = hash * 23 + SweepRateIncrement.GetHashCode();
            hash = hash * 23 + SweepType.GetHashCode();
            hash = hash * 23 + SlewRateType.GetHashCode();
            hash = hash * 23 + Slew.GetHashCode();
            hash = hash * 23 + EnableRateTable.GetHashCode();
            hash = hash * 23 + (RateTable != null ? RateTable.GetHashCode() : 0);
            hash = hash * 23 + IsLinearRate.GetHashCode();
            hash = hash * 23 + RampRateType.GetHashCode();
            hash = hash * 23 + RampRate.GetHashCode();
            hash = hash * 23 + EnableRampRateTable.GetHashCode();
            hash = hash * 23 + (RampRateTable != null ? RampRateTable.GetHashCode() : 0);
            hash = hash * 23 + IsLinearRampRate.GetHashCode();
            return hash;
        }

        public static bool IsEqual(DwellAdvancedSettings settings1, DwellAdvancedSettings settings2)
        {
            // Two nulls are equal, one null against a value is not, and otherwise the instance
            // Equals decides.
            if (settings1 == null && settings2 == null)
                return true;
            else if (settings1 == null || settings2 == null)
                return false;
            else
                return settings1.Equals(settings2);
        }
    }

    /// <summary>
    /// 为Entry相关的数据，目前有DwellSweepDirection、RemainAtTheCurrentLevel
    /// 唯一的Entry_Id作为索引
    /// </summary>
    [Serializable]
    public class ScheduleEntryExtendedSetting
    {
        /// <summary>
        /// Dwell Sweep Direction: Dwell在上下扫过程中保持结束条件仍满足的情况下是否继续扫描
        /// </summary>
        public DwellSweepDirection DwellSweepDirection;

        /// <summary>
        /// Schedule Setting（16个字节=4个整类型）中的一个整类型，手动重启跟踪。Moved from ScheduleEntryData
        /// </summary>
        public int nManualRestartTrackFlag { get; private set; }

        /// <summary>
        /// Schedule Setting（16个字节=4个整类型）中的一个整类型，手动重启跟踪。Moved from ScheduleEntryData
        /// </summary>
        public bool ManualRestartTrack { get { return nManualRestartTrackFlag == 1; } set { nManualRestartTrackFlag = value ? 1 : 0; } }

        public bool RemainAtTheCurrentLevel;

        /// <summary>
        /// Entry_Id
        /// </summary>
        public float Id;

        /// <summary>
        /// Only the Id is set here. The direction and flags keep their defaults, so
        /// ManualRestartTrack starts false because the flag integer is 0.
        /// </summary>
        public ScheduleEntryExtendedSetting(float id)
        {
            Id = id;
        }

        public ScheduleEntryExtendedSetting Clone()
        {
            // Builds a new setting with the same Id and copies the direction, the raw restart flag
            // and the remain flag. The initializer may set nManualRestartTrackFlag because its
            // private setter is reachable inside the class. ManualRestartTrack reads true only
            // when that flag is exactly 1.
            return new ScheduleEntryExtendedSetting(Id)
            {
                DwellSweepDirection = this.DwellSweepDirection,
                nManualRestartTrackFlag = this.nManualRestartTrackFlag,
                RemainAtTheCurrentLevel = this.RemainAtTheCurrentLevel
            };
        }

        public override string ToString()
        {
            // Prints only the Id, so two settings with the same Id print the same text.
            return $"{Id}";
        }
    }

    /// <summary>
    /// SignalProcessing中的Prime Channels、Measure Channels、Reference Channels的通道自定义配置
    /// </summary>
    [Serializable]
    public class ChannelCustomizeFilter
    {
        /// <summary>
        /// MCH ID
        /// </summary>
        public string ChannelID { get; set; }

        /// <summary>
        /// 注意不要使用logic命名，里面有太多重载的属性、函数了
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 滤波方式 0-Average 1-Integral1 2-Integral2 需要Channel有速度或者位移设置
        /// </summary>
        public int FilterType { get; set; }

        /// <summary>
        /// Bandwidth = BW(f0) (F2-F1)
        /// {0-Squareroot of the octave 1-Thirdoctave of octave 2-Octave 3-Upper&Lowerfreq(自定义)}
        /// </summary>
        public int FilterBandwidthType { get; set; }

        /// <summary>
        /// 仅自定义方式有效： 参考通道和测量通道必须一致
        /// </summary>
        public double FilterBandwidthValue { get; set; }
    }

    #region DSP

    /// <summary>
    /// 参考Profile.h中的定义，这个是定时启动的参数格式。
    /// </summary>
    public struct RCMScheduleDSP
    {
        /// <summary>
        /// Nine ints, seven test IDs and sixteen reserved ints lay out as 9×4 + 7×4 + 16×4 = 128
        /// bytes, the value of ByteSize. A C# struct without a StructLayout attribute still gets
        /// sequential layout.
        /// </summary>
        public int RepeatType;
        public int Hours;
        public int Minutes;
        public int Seconds;
        public int DayOfWeek;
        public int DayOfMonth;
        public int IntervalDays; //interval to next execution.
        public int ScheduleEnd;
        public int METestsNum;             // Dwell Entry以上的个数

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_TESTS_PER_HOUR_RCM_ELEMENTS)]
        public int[] METestsID;            // 对应条目的Entry ID
        /// <summary>
        /// These constants fix the inline array lengths used by the MarshalAs attributes; changing
        /// either one changes the 128-byte total.
        /// </summary>
        const int MAX_TESTS_PER_HOUR_RCM_ELEMENTS = 7;
        const int MAX_RESERVED_RCM_ELEMENTS = 16;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_RESERVED_RCM_ELEMENTS)]
        public int[] Reserved;      // 为定时启动预留的条目-为今后扩展来使用

        public static int ByteSize => 128;

        /// <summary>
        /// 转换
        /// </summary>
        public RCMScheduleDSP(RCMSchedule schedule)
        {
            // Copies the eight timing fields one for one. The test count then starts at 0, and
            // both arrays are allocated zero-filled at their SizeConst lengths, so every field is
            // assigned and the arrays have the lengths the layout expects.
            RepeatType = schedule.RepeatType;
            Hours = schedule.Hours;
            Minutes = schedule.Minutes;
            Seconds = schedule.Seconds;
            DayOfWeek = schedule.DayOfWeek;
            DayOfMonth = schedule.DayOfMonth;
            IntervalDays = schedule.IntervalDays;
            ScheduleEnd = schedule.ScheduleEnd;
            METestsNum = 0;
            METestsID = new int[MAX_TESTS_PER_HOUR_RCM_ELEMENTS];
            Reserved = new int[MAX_RESERVED_RCM_ELEMENTS];
        }
    }

    #endregion
}
