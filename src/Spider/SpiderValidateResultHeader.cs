/*
 * Defines fixed-size records for voltage calibration validation results and signal output
 * settings, plus a 64-byte result header with hand-written serialization.
 * SpiderValidateResultHeader reads and writes twelve ints and a 16-byte software tag at fixed
 * offsets, and IsCorrectHeader checks that tag. VoltCalibrationVerifyResult keeps per-range lists
 * of output and input validation records. Initialize must run first because the Fill methods do
 * nothing while the input side is empty, and Size multiplies entry counts by the 16-byte record
 * size. OutputSettings holds a list inside a struct and copies it explicitly in GetClone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Common.Spider
{
    [Serializable]
    public struct tagInputValidationWithSize
    {
        public int nChannelID; //通道ID号
        public int nPassed; //检定的点是否通过
        public float fTrueOffsetValue; //真实的补偿计算
        public float fTrueGainValue; //真实的增益计算

        /// <summary>
        /// Four 4-byte fields, so this is 16 bytes, the per-entry size used by
        /// VoltCalibrationVerifyResult.Size.
        /// </summary>
        public int Size
        {
            get { return Marshal.SizeOf(this); }
        }
    }


    public struct tagOutputValidationSecond
    {
        public int nRange; //量程ID
        public int nChannelID; //通道ID
        public float gain; //增益
        public float offset; //补偿

        /// <summary>
        /// Also four 4-byte fields, giving 16 bytes.
        /// </summary>
        public int Size
        {
            get { return Marshal.SizeOf(this); }
        }
    }

    public struct tagOutputValidation
    {
        public int nChannelID; //校准的通道ID
        public int nPassed; //检验的点是否通过校准
        public float fTrueOffsetValue; //真实的补偿计算
        public float fTrueGainValue; //真实的增益计算

        public int Size
        {
            get { return Marshal.SizeOf(this); }
        }
    }

    public struct SpiderValidateResultHeader
    {
        public int OutputRangeNum; //表示输出的几个量程的单片机数据一带几
        public int inputRangeNum; //表示输入的几个量程
        public int isCharge; //标志是否使用了充电电容来加载数据和计算
        public int chargeModeNum; //使用充电电容这种方式，计算的数据一带几，不使用是输入量程*输出通道
        public int reserve1;
        public int reserve2;
        public int reserve3;
        public int reserve4;
        public int reserve5;
        public int reserve6;
        public int reserve7;
        public int reserve8;
        /// <summary>
        /// Has no marshalling attribute; it is serialized by hand as exactly 16 bytes after the
        /// twelve ints.
        /// </summary>
        public byte[] SoftwareInfo;

        /// <summary>
        /// 返回结构体的大小
        /// </summary>
        public int Size
        {
            // Fixed size: twelve ints of 4 bytes (48) plus the 16-byte software tag give 64.
            get { return 64; }
        }

        /// <summary>
        /// 通过校准结果缓冲区创建结构体
        /// </summary>
        /// <param name="src"></param>
        public void BufferToStruct(byte[] src)
        {
            // Reads twelve ints at offsets 0, 4, up to 44 in field order, then copies bytes 48 to
            // 63. src needs at least 64 bytes or BitConverter or BlockCopy throws, and values use
            // the machine's byte order.
            var Offset = 0;
            OutputRangeNum = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            inputRangeNum = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            isCharge = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            chargeModeNum = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve1 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve2 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve3 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve4 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve5 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve6 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve7 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            reserve8 = BitConverter.ToInt32(src, Offset);
            Offset += 4;
            // A new 16-byte array is always created, replacing any earlier SoftwareInfo.
            SoftwareInfo = new byte[16];
            Buffer.BlockCopy(src, Offset, SoftwareInfo, 0, 16);
            Offset += 16;
        }

        /// <summary>
        /// 将结构体转换成缓冲区
        /// </summary>
        /// <returns></returns>
        public byte[] StructToBuffer()
        {
            // Writes the same layout BufferToStruct reads. SoftwareInfo must be non-null and at
            // most 16 bytes: a longer array overruns the 64-byte buffer and BlockCopy throws,
            // while a shorter one leaves the tail zero.
            var Offset = 0;
            var buffer = new byte[Size];
            var buff = BitConverter.GetBytes(OutputRangeNum);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(inputRangeNum);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(isCharge);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(chargeModeNum);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve1);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve2);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve3);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve4);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve5);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve6);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve7);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            buff = BitConverter.GetBytes(reserve8);
            Buffer.BlockCopy(buff, 0, buffer, Offset, buff.Length);
            Offset += buff.Length;
            Buffer.BlockCopy(SoftwareInfo, 0, buffer, Offset, SoftwareInfo.Length);
            Offset += SoftwareInfo.Length;
            return buffer;
        }

        /// <summary>
        /// Constant switch for header checking; while it is true, IsCorrectHeader depends only on
        /// the software tag.
        /// </summary>
        public static bool Enable => true;

        public string SoftWareInfomation
        {
            get
            {
                if (SoftwareInfo == null) return string.Empty;

                // Encoding.Default depends on the runtime and system code page. Every NUL is then
                // removed, including ones between characters.
                string softInfo = System.Text.Encoding.Default.GetString(SoftwareInfo, 0, SoftwareInfo.Length);
                softInfo = softInfo.Replace("\0", "");
                return softInfo;
            }
        }

        public bool IsCorrectHeader
        {
            get
            {
                if (!Enable) return false;
                // The comparison is exact and case-sensitive after trimming whitespace.
                return SoftWareInfomation.Trim() == "FECT";
            }
        }
    }

    public class VoltCalibrationVerifyResult
    {
        /// <summary>
        /// Keyed by range index; Initialize creates keys 0 to rangeNum minus 1.
        /// </summary>
        public Dictionary<int, List<tagOutputValidation>> OutputResult { get; private set; }
        public Dictionary<int, List<tagInputValidationWithSize>> InputResult { get; private set; }

        private bool asFound = true;

        /// <summary>
        /// asFound is set only by the constructor and exposed as IsAsFoundResult.
        /// </summary>
        public VoltCalibrationVerifyResult(bool asFound)
        {
            this.asFound = asFound;
        }

        public bool IsAsFoundResult
        {
            get { return asFound; }
        }

        /// <summary>
        /// 检查结果是否没有初始化
        /// </summary>
        /// <returns></returns>
        public bool Uninitialized
        {
            // Only the input side is checked: a result is uninitialized when InputResult is null
            // or empty, or when every list in it is null or empty, regardless of OutputResult.
            get { return InputResult == null || InputResult.Count == 0 || InputResult.Values.All(inputs => inputs == null || inputs.Count == 0); }
        }

        /// <summary>
        /// 根据结果的条目数和每一个结果的结构体大小计算总的大小
        /// </summary>
        public int Size
        {
            get
            {
                int size = 0;
                if (OutputResult != null && OutputResult.Count != 0)
                {
                    // Assumes every range holds as many entries as the first one. Example: 2
                    // output ranges of 4 entries and 3 input ranges of 8 give 2×4×16 + 3×8×16 =
                    // 128 + 384 = 512 bytes.
                    size = OutputResult.Count() * OutputResult.FirstOrDefault().Value.Count() * 16;
                }
                if (InputResult != null && InputResult.Count != 0)
                {
                    size += InputResult.Count() * InputResult.FirstOrDefault().Value.Count() * 16;
                }
                return size;
            }
        }

        /// <summary>
        /// 用默认数据填充高16位和低16位
        /// </summary>
        /// <param name="outputNum"></param>
        /// <param name="outputRangeNum"></param>
        /// <param name="inputNum"></param>
        /// <param name="inputRangeNum"></param>
        public void Initialize(int outputNum, int outputRangeNum, int inputNum, int inputRangeNum)
        {
            // Replaces both dictionaries, giving each range its own list of default records. For
            // example, Initialize(4, 2, 8, 3) gives output keys 0 to 1 with 4 entries each and
            // input keys 0 to 2 with 8 each. With inputRangeNum 0 or inputNum 0, the object stays
            // Uninitialized.
            OutputResult = Enumerable.Range(0, outputRangeNum).ToDictionary(x => x, x => Enumerable.Repeat(default(tagOutputValidation), outputNum).ToList());
            InputResult = Enumerable.Range(0, inputRangeNum).ToDictionary(x => x, x => Enumerable.Repeat(default(tagInputValidationWithSize), inputNum).ToList());
        }

        /// <summary>
        /// 填充高16位的结果
        /// </summary>
        /// <param name="rangeKey"></param>
        /// <param name="Outputs"></param>
        public void FillOutputResult(int rangeKey, List<tagOutputValidation> Outputs)
        {
            // Ignored until Initialize has produced a non-empty input side. A rangeKey not yet
            // present is added by the indexer, and the caller's list is stored by reference.
            if (this.Uninitialized) return;
            OutputResult[rangeKey] = Outputs;
        }

        /// <summary>
        /// 填充低16位的结果
        /// </summary>
        /// <param name="rangeKey"></param>
        /// <param name="Inputs"></param>
        public void FillInputResult(int rangeKey, List<tagInputValidationWithSize> Inputs)
        {
            // Same rule as FillOutputResult: no effect while uninitialized; otherwise the list
            // reference replaces or adds the entry for rangeKey.
            if (this.Uninitialized) return;
            InputResult[rangeKey] = Inputs;
        }
    }

    #region 任意波单通道参数

    /// <summary>
    /// 任意波单通采参数
    /// </summary>
    [Serializable]
    public struct ArbitaryWaveParamHead
    {
        //输出类型,不同功能的宏定义由上层传入，共享开辟的信号发生栈区
        public int nOutputType;
        //文件长度 是需要输出的数据
        public int nWaveFileLen;
        //任意波周期 时间秒
        public float fWavePeriodTime;

        //补零时间 时间秒
        public float fExtraZeroTime;
        public int nBigFileMood;
        public int nInterpolationType;
        public float nAmplitude;
        public int nReserved2;
        public int nReserved3;
        public float nReserved4;
        public int nReserved5;
        public int nReserved6;
        public float fCurrentPos;
        public float fdeltaStep;
        public int nCurrentStatus;

        /// <summary>
        /// 对象所占内存大小：字节
        /// </summary>
        public int Size
        {
            // Fifteen 4-byte fields, so the marshalled size is 60 bytes.
            get { return Marshal.SizeOf(this); }
        }
    }

    #endregion

    #region 结构输出通道结构体

    [Serializable]
    public struct OutputParamStruct
    {
        public int nType; //输出类型
        public int nOutputRange; //输出量程
        public int bRun; //输出开关
        public float fFrequency; //方波、脉冲信号频率
        public float fAmplitude; //幅度
        public float fFreqHigh; //高频 信号频率
        public float fFreqLow; //低频 信号频率

        public float fPeriod; //分频信号周期
        public float fTimePercent; //占空比

        //保留项目
        public float fReserved2;
        public float fReserved3;
        public float fReserved4;

        public int Size
        {
            // Twelve 4-byte fields give 48 bytes.
            get { return Marshal.SizeOf(this); }
        }
    }

    #endregion

    #region 切换信号源的通道切换序列化

    [Serializable]
    public struct OutputSettings
    {
        public int Output_CH_Count;

        public int Output_CH_Selected;

        /// <summary>
        /// A List is a reference, so copying this struct shares the list; GetClone builds a
        /// separate one.
        /// </summary>
        public List<OutputSettingStruct> Output_Settings;

        /// <summary>
        /// Fills the list with outputCount default entries and selects channel 0.
        /// </summary>
        public void Init(int outputCount)
        {
            Output_CH_Count = outputCount;
            Output_CH_Selected = 0;
            Output_Settings = new List<OutputSettingStruct>();
            for (int i = 0; i < outputCount; i++)
                Output_Settings.Add(default(OutputSettingStruct));
        }

        public OutputSettings GetClone()
        {
            OutputSettings clone;
            clone = new OutputSettings();
            clone.Output_CH_Count = Output_CH_Count;
            clone.Output_CH_Selected = Output_CH_Selected;
            // Copies exactly Output_CH_Count entries, and any extras are dropped. The source list
            // must have at least that many or the indexer throws ArgumentOutOfRangeException, and
            // Output_Settings must be non-null when the count is positive.
            clone.Output_Settings = new List<OutputSettingStruct>(this.Output_CH_Count);
            for (int i = 0; i < this.Output_CH_Count; i++)
                clone.Output_Settings.Add(this.Output_Settings[i]);
            return clone;
        }
    }

    #endregion
}
