/*
 * A flat value type with no behaviour. It holds a long run of int fields named after signals,
 * spectra, limits and channels, followed by the numeric test settings. Nothing in it checks ranges
 * or keeps fields consistent, so whoever fills it owns that. C# gives structs sequential layout by
 * default, so declaration order fixes each field's place: inserting, removing or reordering a
 * field shifts every later one. A default instance has every int and float at zero.
 */
using Common;

namespace Common
{
    public struct VCSMultiSineModule
    {
        public int inputSignal1;//网络返回的测量值
        public int inputSignal2;
        public int inputSignal3;
        public int inputSignal4;
        public int inputSignal5;
        public int inputSignal6;
        public int inputSignal7;
        public int inputSignal8;
        /// <summary>
        /// Only five virtual input slots follow the eight inputSignal fields.
        /// </summary>
        public int vituralInputSignal1;
        public int vituralInputSignal2;
        public int vituralInputSignal3;
        public int vituralInputSignal4;
        public int vituralInputSignal5;
        /// <summary>
        /// The t, b and f groups below each run 1 to 8, matching the eight inputSignal fields in
        /// count.
        /// </summary>
        public int input_t1;
        public int input_t2;
        public int input_t3;
        public int input_t4;
        public int input_t5;
        public int input_t6;
        public int input_t7;
        public int input_t8;
        public int input_b1;
        public int input_b2;
        public int input_b3;
        public int input_b4;
        public int input_b5;
        public int input_b6;
        public int input_b7;
        public int input_b8;
        /// <summary>
        /// VCSRandomModuleHost lists its fields in this same order only up to drive_t, and the two
        /// layouts diverge after it.
        /// </summary>
        public int drive_t;
        public int drive_b;
        /// <summary>
        /// Reserved slots keep their places in the field order, so a new value can take one without
        /// moving any later field.
        /// </summary>
        public int reserved_t1;
        public int reserved_t2;
        public int reserved_t3;
        public int reserved_t4;
        public int reserved_t5;
        public int reserved_t6;
        public int reserved_t7;
        public int reserved_t8;
        public int input_f1;
        public int input_f2;
        public int input_f3;
        public int input_f4;
        public int input_f5;
        public int input_f6;
        public int input_f7;
        public int input_f8;
        public int dirve_f;
        public int control;
        public int noise;

        /// <summary>
        /// control_randomf sits between noise and profile, and VCSRandomModuleHost has no field of
        /// this name.
        /// </summary>
        public int control_randomf;
        public int profile;
        public int highAbort;
        public int highAlam;
        public int lowAbort;
        public int lowAlam;
        public int H;
        /// <summary>
        /// One limit field per input channel, 1 to 8.
        /// </summary>
        public int channelLimit1;
        public int channelLimit2;
        public int channelLimit3;
        public int channelLimit4;
        public int channelLimit5;
        public int channelLimit6;
        public int channelLimit7;
        public int channelLimit8;
        public int frf1;
        public int frf2;
        public int frf3;
        public int frf4;
        public int frf5;
        public int frf6;
        public int frf7;
        public int frf8;
        public int reserved_f1;
        public int reserved_f2;
        public int reserved_f3;
        public int reserved_f4;
        public int reserved_f5;
        public int reserved_f6;
        public int reserved_f7;
        public int reserved_f8;
        public int reserved_f9;
        public int reserved_f10;
        public int reserved_f11;
        public int reserved_f12;
        public int reserved_f13;
        public int reserved_f14;
        public int reserved_f15;
        public int reserved_f16;
        /// <summary>
        /// The settings from nBlockSize to fRampRate come in the same order as in
        /// VCSRandomModuleHost. The one difference is that VCSRandomModuleHost has bKurtControl
        /// after nUseRandomPretest.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;
        public int nControlStrategy;
        public int nAveragNum;
        public float fSigmaClipping;
        public float fDriveLimit;
        public float fAbortSensitivity;
        /// <summary>
        /// A plain int, so no enum check applies and any int value is accepted.
        /// </summary>
        public int nOverlapRatio;
        public int RefChannel;
        public int nRMSLimitMode;
        public int nHighAbortAutoAjustFlag;
        public int nMasterSlaveFlag;
        public float fRMSHighAbort;
        public float fRMSLowAbort;
        public float fRMSHighAlarm;
        public float fRMSLowAlarm;
        public float fAbortRate;
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nNotchingLowAbortCheck;
        /// <summary>
        /// The only field here whose type is neither int nor float, so its size comes from
        /// UnionIF's own definition.
        /// </summary>
        public UnionIF nFloatProfile_fSweepRateInc;
        public int nLevelChangeType;
        public float fAmpValue;
        public float fQValue;
        public int nLevelChangeResetAverage;
        public int nEnablePIControl;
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
        public float fPosDispl;
        public float fNegDispl;
        public int nSineControlStragegy;
        public int nEvaluationFlag;
        public int nSineOscillatorFlag;
        public float fDriveAmplitude;
        public float fRampRate;
        public int nReserved0;
        /// <summary>
        /// nToneNumber sits between nReserved0 and nReserved2, so moving it would change its
        /// position and that of every later field.
        /// </summary>
        public int nToneNumber;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;

    }
}
