/*
 * A flat value type with no behaviour: int fields named after signals, histograms, spectra, limits
 * and channels, then the numeric test settings. It lists the same fields as VCSMultiSineModule up
 * to drive_t, and again across most of the settings block. The fields in between differ in name
 * and count, so the two are not interchangeable. Sequential default layout makes declaration order
 * significant, and a default instance is all zero.
 */
namespace Common
{
    public struct VCSRandomModuleHost
    {
        public int inputSignal1;//网络返回的测量值
        public int inputSignal2;
        public int inputSignal3;
        public int inputSignal4;
        public int inputSignal5;
        public int inputSignal6;
        public int inputSignal7;
        public int inputSignal8;
        public int vituralInputSignal1;
        public int vituralInputSignal2;
        public int vituralInputSignal3;
        public int vituralInputSignal4;
        public int vituralInputSignal5;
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
        public int drive_t;

        /// <summary>
        /// control_his sits between drive_t and drive_b, where this layout first departs from
        /// VCSMultiSineModule.
        /// </summary>
        public int control_his;
        public int drive_b;

        public int frequency_his;
        /// <summary>
        /// drive_t2 follows frequency_his, not drive_t.
        /// </summary>
        public int drive_t2;

        public int kurtosis_his;
        /// <summary>
        /// Histogram inputs 1 to 4 sit here, while 5 to 8 come further down after dualphasediff.
        /// </summary>
        public int input_hist1;
        public int input_hist2;
        public int input_hist3;
        public int input_hist4;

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
        /// profile and the four abort and alarm fields keep the same relative order as in
        /// VCSMultiSineModule.
        /// </summary>
        public int profile;
        public int highAbort;
        public int highAlam;
        public int lowAbort;
        public int lowAlam;

        public int channelLimit1;
        public int channelLimit2;
        public int channelLimit3;
        public int channelLimit4;
        public int channelLimit5;
        public int channelLimit6;
        public int channelLimit7;
        public int channelLimit8;
        /// <summary>
        /// pretestcontrol through dualphasediff have no counterpart in VCSMultiSineModule.
        /// </summary>
        public int pretestcontrol;
        public int mixtonef;
        public int mixprofile;
        public int envelope;
        public int mixToneCtrls;
        public int dualhinv1;
        public int dualhinv2;
        public int dualphasediff;
        /// <summary>
        /// input_hist5 to input_hist8 complete the set begun at input_hist1, split from it by the
        /// fields above.
        /// </summary>
        public int input_hist5;
        public int input_hist6;
        public int input_hist7;
        public int input_hist8;
        public int coh6;
        public int coh7;
        public int H;
        public int Hinv;

        /// <summary>
        /// Seven frf slots, frf1 to frf7, against eight in VCSMultiSineModule.
        /// </summary>
        public int frf1;
        public int frf2;
        public int frf3;
        public int frf4;
        public int frf5;
        public int frf6;
        public int frf7;

        /// <summary>
        /// The settings from nBlockSize to nUseRandomPretest match VCSMultiSineModule field for
        /// field.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;
        public int nControlStrategy;
        public int nAveragNum;
        public float fSigmaClipping;
        public float fDriveLimit;
        public float fAbortSensitivity;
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
        /// <summary>
        /// Declared int, not bool, so it takes any int value; VCSMultiSineModule has no field here.
        /// </summary>
        public int bKurtControl;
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

        /// <summary>
        /// The struct ends with two block-size fields where VCSMultiSineModule has its nReserved
        /// run.
        /// </summary>
        public int nMixBlockSize;
        public int nSinePretestBlockSize;

    }
}
