/*
 * Flat parameter block for HALT/HASS control. It holds int source ids for physical, virtual and
 * other inputs, followed by sampling, averaging, abort, level-change, filter, sine, multi-zone
 * limit and slope, temperature PID and vibration PID settings. There is no Initialize, so a new
 * instance is all zeros. The values noted in comments, such as abort sensitivity 0.6, are not set
 * anywhere here. The only logic is ByteSize, so field order, count and types define the size this
 * struct reports.
 */
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// host HALT/HASS structure
    /// </summary>
    public struct HaltHassModuleHost : IHaltHassModuleHost
    {
        /// <summary>
        /// Four physical input ids come first, then seventeen vituralInputSignal slots, then
        /// thirty-three input_* ids.
        /// </summary>
        public int inputSignal1;//4400;
        public int inputSignal2;//4400;
        public int inputSignal3;
        public int inputSignal4;
        //增加虚拟通道数据源

        public int vituralInputSignal1;
        public int vituralInputSignal2;
        public int vituralInputSignal3;
        public int vituralInputSignal4;
        public int vituralInputSignal5;
        public int vituralInputSignal6;
        public int vituralInputSignal7;
        public int vituralInputSignal8;
        public int vituralInputSignal9;
        public int vituralInputSignal10;
        public int vituralInputSignal11;
        public int vituralInputSignal12;
        public int vituralInputSignal13;
        public int vituralInputSignal14;
        public int vituralInputSignal15;
        public int vituralInputSignal16;
        public int vituralInputSignal17;

        //增加虚拟通道data source
        public int input_t1;//4400;
        /// <summary>
        /// The input_* ids follow declaration order rather than name order: t1-t4, f1-f4,
        /// hist1-hist4, b1-b4, then h5-h14 before h1-h4, then h15-h17. Renaming or sorting these
        /// moves every later field.
        /// </summary>
        public int input_t2;//4400;
        public int input_t3;
        public int input_t4;
        public int input_f1;
        public int input_f2;
        public int input_f3;
        public int input_f4;
        public int input_hist1;
        public int input_hist2;
        public int input_hist3;
        public int input_hist4;
        public int input_b1;
        public int input_b2;
        public int input_b3;
        public int input_b4;
        public int input_h5;
        public int input_h6;
        public int input_h7;
        public int input_h8;
        public int input_h9;
        public int input_h10;
        public int input_h11;
        public int input_h12;
        public int input_h13;
        public int input_h14;
        public int input_h1;
        public int input_h2;
        public int input_h3;
        public int input_h4;
        public int input_h15;
        public int input_h16;
        public int input_h17;

        /// <summary>
        /// The settings start after the fifty-four source ids. Each is a four-byte int or float,
        /// with flags such as nResumeFromAbort held as ints rather than bool.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;		//采样率设置
        public int nCurrentCount;		//当前计数
        public int nAverageType;		//平均方式
        public int nAveragNum;			//平均次数
        public float fDriveLimit;		//驱动水平50
        public float fAbortSensitivity;	//Abort灵敏度0.6
        public int nOverlapRatio;		//倍增系数1
        public int nMasterSlaveFlag;	//是否是多轴系统下的主板卡;
        public float fAbortRate;			//判断直接Abort的倍率; 2.0
        public float fLevelChangeRate;	//水平控制曲线前平坦段的斜率；0
        public float fLevelChangeInc;	//变化的水平幅度；0
        public int nResumeFromAbort;	//Abort恢复方式；false
        public int nFloatProfile;		//是否是实时变化的；false
        public int nLevelChangeType;    //水平变化方式
        public float fAmpValue;			// input
        public float fQValue;			//curve Q
        public float fOutputAbortLineTime;//输出功率到ABORT线的时间

        public float fRMSChangeLow;		//Low RMS change
        public float fRMSChangeHigh;		//High RMS change
        public int nPreTestRampRate;
        public int nPreTestMethod;
        public int nUseRandomPretest;//使用随机PreTest
        public int bKurtControl; // 使用峭度控制

        public int nRamprateType;

        public int nSlewRateType;//延迟速率

        public float fSlewRate; //延迟速率

        public int nFilterType;            // 信号过滤类型

        public float fBandWidth; // 过滤带宽

        public float fHighFreq; // 高频剪切

        public float fPosDispl;      
        public float fNegDispl; 

        public int nSineControlStragegy;

        //扫功模式；
        public int nEvaluationFlag;
        public int nSineOscillatorFlag;
        public float fDriveAmplitude;
        public float fRampRate;
        // for down sample;
        public int nMixBlockSize;
        public int nSinePretestBlockSize;

        // 多区限值
        public float limit_Over_VIB;
        public float limit_Over_TEM;
        public float limit_Over_HUM;
        public float limit_Under_VIB;
        public float limit_Under_TEM;
        public float limit_Under_HUM;
        public int limit_Delayed_VIB;
        public int limit_Delayed_TEM;
        public int limit_Delayed_HUM;

        // 多区斜率
        public float slope_Step_VIB;
        public float slope_Step_TEM;
        public float slope_Step_HUM;
        public float slope_Manual_VIB;
        public float slope_Manual_TEM;
        public float slope_Manual_HUM;

        //dRMS
        public int dRMSMode;
        public float fMaxFrequency;
        public float fMinFrequency;

        public float fZone1HeatStart;
        public float fZone1HeatEnd;
        public float fZone1HeatP;
        public float fZone1HeatI;
        public float fZone1HeatD;

        //新增温湿变温参数
        public float fZone1CoolStart;
        public float fZone1CoolEnd;
        public float fZone1CoolP;
        public float fZone1CoolI;

        public float fMaxCurrent;

        //新增:单位时间值(值/秒)跟随频率，隔多少秒跟随一次
        public int nControlInterval;
        public int nByValueOrRate;

        //新增部分温湿度变化参数
        public int nDualValue;//是否是双界限
        public int nCoolType;//降温类型：0，智能降温；1，追随，2，自然

        public float fTempEverySec; //每秒变化值
        public float fMaxPreTestValue; //预升温最大值
        public int nPreTestRate; //预升温速率

        //振动控制PID参数
        public float fVibCtrlP;
        public float fVibCtrlI;
        public float fVibCtrlD;
        public int nPIDCtrlForVib; //是否使用PID控制振动；

        /// <summary>
        /// nControlStrategy chooses between dRMS and peak control. dRMSMode, fMaxFrequency and
        /// fMinFrequency sit earlier in the layout.
        /// </summary>
        public int nControlStrategy;// 0 means control by dRMS; 1 means  control by peak;

        // on 20180725 // 0 means ch 1. 3 means ch 4
        public int nRefChannel;// the control channel for sweep. "0, Control by channel 1; 

        /// <summary>
        /// Marshal.SizeOf measures the struct's unmanaged size. Every field is a four-byte int or
        /// float under default sequential layout, so there is no padding. Fifty-four source ids
        /// plus eighty settings make 134 fields, giving 536 bytes.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return Marshal.SizeOf(this);
            }
        }
    }
}
