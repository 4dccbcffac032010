/*
 * Gathers every signal descriptor and scalar setting of a multi-sine step. The descriptors are
 * numbered inputs, virtual inputs, groups suffixed _t, _b and _f, drives, control and profile
 * signals, abort and alarm signals, channel limits, frf signals and reserved slots. They are
 * followed by block, averaging, limit, level-change, pretest and sweep settings. The struct has no
 * Initialize, so each descriptor keeps its default until assigned. The only behavior it has is
 * Outputs, which builds a fresh ordered map from 61 of the descriptors, keyed 0 to 60 in a fixed
 * order.
 */
using System.Collections.Generic;

namespace Common
{
    public struct VCSMultiSineModuleAttribute
    {

        /// <summary>
        /// inputSignal1 to inputSignal8 are not placed in Outputs, so code that walks Outputs never
        /// sees them.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;
        public DataSourceBasicAtrribute inputSignal5;
        public DataSourceBasicAtrribute inputSignal6;
        public DataSourceBasicAtrribute inputSignal7;
        public DataSourceBasicAtrribute inputSignal8;
        /// <summary>
        /// The five vituralInputSignal fields are also left out of Outputs.
        /// </summary>
        public DataSourceBasicAtrribute vituralInputSignal1;
        public DataSourceBasicAtrribute vituralInputSignal2;
        public DataSourceBasicAtrribute vituralInputSignal3;
        public DataSourceBasicAtrribute vituralInputSignal4;
        public DataSourceBasicAtrribute vituralInputSignal5;
        /// <summary>
        /// input_t1 to input_t8 are the first Outputs entries, with keys 0 to 7.
        /// </summary>
        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;
        public DataSourceBasicAtrribute input_t5;
        public DataSourceBasicAtrribute input_t6;
        public DataSourceBasicAtrribute input_t7;
        public DataSourceBasicAtrribute input_t8;
        /// <summary>
        /// input_b1 to input_b8 take Outputs keys 41 to 48.
        /// </summary>
        public DataSourceBasicAtrribute input_b1;
        public DataSourceBasicAtrribute input_b2;
        public DataSourceBasicAtrribute input_b3;
        public DataSourceBasicAtrribute input_b4;
        public DataSourceBasicAtrribute input_b5;
        public DataSourceBasicAtrribute input_b6;
        public DataSourceBasicAtrribute input_b7;
        public DataSourceBasicAtrribute input_b8;
        /// <summary>
        /// drive_t takes key 8, right after input_t8; drive_b takes key 50, right after noise.
        /// </summary>
        public DataSourceBasicAtrribute drive_t;
        public DataSourceBasicAtrribute drive_b;
        /// <summary>
        /// reserved_t1 to reserved_t8 are not in Outputs.
        /// </summary>
        public DataSourceBasicAtrribute reserved_t1;
        public DataSourceBasicAtrribute reserved_t2;
        public DataSourceBasicAtrribute reserved_t3;
        public DataSourceBasicAtrribute reserved_t4;
        public DataSourceBasicAtrribute reserved_t5;
        public DataSourceBasicAtrribute reserved_t6;
        public DataSourceBasicAtrribute reserved_t7;
        public DataSourceBasicAtrribute reserved_t8;
        /// <summary>
        /// input_f1 to input_f8 take keys 9 to 16, following drive_t.
        /// </summary>
        public DataSourceBasicAtrribute input_f1;
        public DataSourceBasicAtrribute input_f2;
        public DataSourceBasicAtrribute input_f3;
        public DataSourceBasicAtrribute input_f4;
        public DataSourceBasicAtrribute input_f5;
        public DataSourceBasicAtrribute input_f6;
        public DataSourceBasicAtrribute input_f7;
        public DataSourceBasicAtrribute input_f8;
        /// <summary>
        /// In Outputs, dirve_f is key 30, control 31, noise 49, pretestcontrol 51 and profile 32,
        /// so their key order differs from their declaration order.
        /// </summary>
        public DataSourceBasicAtrribute dirve_f;
        public DataSourceBasicAtrribute control;
        public DataSourceBasicAtrribute noise;
        public DataSourceBasicAtrribute pretestcontrol;
        public DataSourceBasicAtrribute profile;
        /// <summary>
        /// highAbort, highAlam, lowAbort and lowAlam take keys 25 to 28, in that order.
        /// </summary>
        public DataSourceBasicAtrribute highAbort;
        public DataSourceBasicAtrribute highAlam;
        public DataSourceBasicAtrribute lowAbort;
        public DataSourceBasicAtrribute lowAlam;
        /// <summary>
        /// H takes key 29, between the abort and alarm group and dirve_f.
        /// </summary>
        public DataSourceBasicAtrribute H;
        /// <summary>
        /// channelLimit1 to channelLimit8 take keys 33 to 40.
        /// </summary>
        public DataSourceBasicAtrribute channelLimit1;
        public DataSourceBasicAtrribute channelLimit2;
        public DataSourceBasicAtrribute channelLimit3;
        public DataSourceBasicAtrribute channelLimit4;
        public DataSourceBasicAtrribute channelLimit5;
        public DataSourceBasicAtrribute channelLimit6;
        public DataSourceBasicAtrribute channelLimit7;
        public DataSourceBasicAtrribute channelLimit8;
        /// <summary>
        /// frf1 to frf8 take keys 17 to 24.
        /// </summary>
        public DataSourceBasicAtrribute frf1;
        public DataSourceBasicAtrribute frf2;
        public DataSourceBasicAtrribute frf3;
        public DataSourceBasicAtrribute frf4;
        public DataSourceBasicAtrribute frf5;
        public DataSourceBasicAtrribute frf6;
        public DataSourceBasicAtrribute frf7;
        public DataSourceBasicAtrribute frf8;
        /// <summary>
        /// reserved_f1 to reserved_f8 take keys 52 to 59.
        /// </summary>
        public DataSourceBasicAtrribute reserved_f1;
        public DataSourceBasicAtrribute reserved_f2;
        public DataSourceBasicAtrribute reserved_f3;
        public DataSourceBasicAtrribute reserved_f4;
        public DataSourceBasicAtrribute reserved_f5;
        public DataSourceBasicAtrribute reserved_f6;
        public DataSourceBasicAtrribute reserved_f7;
        public DataSourceBasicAtrribute reserved_f8;

        /// <summary>
        /// drive_t2 is the last Outputs entry, with key 60. reserved_f10 to reserved_f16 below it
        /// are not in Outputs.
        /// </summary>
        public DataSourceBasicAtrribute drive_t2;
        public DataSourceBasicAtrribute reserved_f10;
        public DataSourceBasicAtrribute reserved_f11;
        public DataSourceBasicAtrribute reserved_f12;
        public DataSourceBasicAtrribute reserved_f13;
        public DataSourceBasicAtrribute reserved_f14;
        public DataSourceBasicAtrribute reserved_f15;
        public DataSourceBasicAtrribute reserved_f16;

        /// <summary>
        /// The scalar settings from here on are plain storage. Nothing in this struct reads them or
        /// derives one from another, so any consistency between them rests on the code that fills
        /// them.
        /// </summary>
        public int nBlockSize; //! 块大小
        public float fSamplingRate; //! 采样率
        public int nControlStrategy;//!!控制策略---0:AVERAGING+ADAPTIVECONTROL	1:ADVERAGING
        public int nAveragNum;//!!平均计算次数
        public float fSigmaClipping;
        public float fDriveLimit;//!!驱动限
        public float fAbortSensitivity;//!!中止敏感度--higher in higher---FRF DISTORTION CLIPPING
        public int nOverlapRatio;//!!重叠百分比
        public int RefChannel;

        public int nRMSLimitMode;  //!!RMS Fixed or Adjust
        public int nHighAbortAutoAdjustFlag; //!!highAbort + 6 dB

        public int nMasterSlaveFlag;
        public float fRMSHighAbort;
        public float fRMSLowAbort;
        public float fRMSHighAlarm;
        public float fRMSLowAlarm;

        public float fAbortRate;				//! 中止斜率--Lin*10000 or Log*10000
        public float fLevelChangeRate;			//! 电平变化速率--Lin = fLevelChangeRate*0.001 dB/min, Log = fLevelChangeRate*0.01 dB/min
        public float fLevelChangeInc;				//! 电平变化增量--Lin = fLevelChangeInc*0.001 dB, Log = fLevelChangeInc*0.01 dB
        public int nResumeFromAbort;
        public int nNotchingLowAbortCheck;

        public UnionIF nFloatProfile_fSweepRateInc;		//! Num(the number of the adjust amp), m_pfSweepLevel(the array of the adjust amp)	
          
        public int nLevelChangeType;		//! 幅值变化模式  0: Linear; 1: Log
        public float fFreqChangeRate;			//! Freq Change Rate
        public float fFreqChangeInc;				//! Freq Increment

        public int nLevelChangeResetAverage;
        public int nEnablePIControl;			//! 是否开启PI扫频控制

        public float fOutputAbortLineTime;
        public float fControlLossLow;
        public float fControlLossHigh;
        public float fRMSChangeLow;
        public float fRMSChangeHigh;
        public float fAbortLinesLow;
        public float fAbortLinesHigh;
        public float fPreTestInitDrive;
        public float fPreTestMaxLevel;
        public float fPreTestMaxDrive;
        public int nPreTestRampRate;
        public int nPreTestMethod;

        public int nUseRandomPretest;
        public int nRamprateType;
        public int nSweepType;
        public int nSlewRateType;
        public float fSlewRate;
        public int nFilterType;
        public float fBandWidth;
        public float fLowFreq;
        public float fHighFreq;
        public int nSineControlStragegy;
        public int nEvaluationFlag;
        public int nSineOscillatorFlag;
        public float fDriveAmplitude;
        public float fRampRate;
        public int nReserved0;
        public int nToneNumber;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        /// <summary>
        /// Builds a new SortedDictionary on every read, so each call allocates and each caller gets
        /// a map of its own. Replacing an entry in that map never reassigns a field of the struct.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get 
            {
                SortedDictionary<int, DataSourceBasicAtrribute> signals = new SortedDictionary<int, DataSourceBasicAtrribute>();
                // index starts at 0 and is post-incremented on every assignment, so keys are
                // consecutive and each entry's key equals the number of entries before it. For
                // example, frf1 comes after eight input_t entries, drive_t and eight input_f
                // entries, which gives it key 8 + 1 + 8 = 17.
                int index = 0;
                // Inserting, removing or reordering any line below shifts the key of every later
                // entry, so a lookup by a fixed key would return a different descriptor.
                signals[index++] = input_t1;
                signals[index++] = input_t2;
                signals[index++] = input_t3;
                signals[index++] = input_t4;
                signals[index++] = input_t5;
                signals[index++] = input_t6;
                signals[index++] = input_t7;
                signals[index++] = input_t8;
                signals[index++] = drive_t;
                signals[index++] = input_f1;
                signals[index++] = input_f2;
                signals[index++] = input_f3;
                signals[index++] = input_f4;
                signals[index++] = input_f5;
                signals[index++] = input_f6;
                signals[index++] = input_f7;
                signals[index++] = input_f8;
                signals[index++] = frf1;
                signals[index++] = frf2;
                signals[index++] = frf3;
                signals[index++] = frf4;
                signals[index++] = frf5;
                signals[index++] = frf6;
                signals[index++] = frf7;
                signals[index++] = frf8;

                // This group starts at 25 because keys 0 to 24 already hold the eight input_t
                // entries, drive_t, eight input_f and eight frf entries.
                signals[index++] = highAbort;
                signals[index++] = highAlam;
                signals[index++] = lowAbort;
                signals[index++] = lowAlam;

                signals[index++] = H;
                signals[index++] = dirve_f;
                signals[index++] = control;
                signals[index++] = profile;
                signals[index++] = channelLimit1;
                signals[index++] = channelLimit2;
                signals[index++] = channelLimit3;
                signals[index++] = channelLimit4;
                signals[index++] = channelLimit5;
                signals[index++] = channelLimit6;
                signals[index++] = channelLimit7;
                signals[index++] = channelLimit8;
                // The input_b group starts at 41, directly after the eight channel limits at 33 to
                // 40.
                signals[index++] = input_b1;
                signals[index++] = input_b2;
                signals[index++] = input_b3;
                signals[index++] = input_b4;
                signals[index++] = input_b5;
                signals[index++] = input_b6;
                signals[index++] = input_b7;
                signals[index++] = input_b8;
                signals[index++] = noise;
                signals[index++] = drive_b;
                signals[index++] = pretestcontrol;
                signals[index++] = reserved_f1;
                signals[index++] = reserved_f2;
                signals[index++] = reserved_f3;
                signals[index++] = reserved_f4;
                signals[index++] = reserved_f5;
                signals[index++] = reserved_f6;
                signals[index++] = reserved_f7;
                signals[index++] = reserved_f8;
                signals[index++] = drive_t2;
                // The map holds 61 entries with keys 0 to 60. SortedDictionary enumerates them in
                // key order, which here matches the insertion order.
                return signals;
            }
        
        }
    }
}
