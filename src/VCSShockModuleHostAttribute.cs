/*
 * Gathers a DataSourceBasicAtrribute for each named shock signal, spectrum and channel, followed
 * by the scalar shock test settings, in one value type. It has no behaviour. Ranges, units and
 * agreement between related fields such as fLowFreq and fHighFreq rest with the code that fills
 * it. Being a struct, it is copied field by field on assignment. Declaration order is field order
 * under the default sequential layout.
 */
using Common;

namespace Common
{
    public struct VCSShockModuleHostAttribute
    {
        /// <summary>
        /// Eight inputSignal attributes, then the two virtual ones, virtualDrive and virtualLevel.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;
        public DataSourceBasicAtrribute inputSignal5;
        public DataSourceBasicAtrribute inputSignal6;
        public DataSourceBasicAtrribute inputSignal7;
        public DataSourceBasicAtrribute inputSignal8;
        public DataSourceBasicAtrribute virtualDrive;
        public DataSourceBasicAtrribute virtualLevel;
        /// <summary>
        /// The a, t and b groups each run 1 to 8, one attribute per channel.
        /// </summary>
        public DataSourceBasicAtrribute input_a1;
        public DataSourceBasicAtrribute input_a2;
        public DataSourceBasicAtrribute input_a3;
        public DataSourceBasicAtrribute input_a4;
        public DataSourceBasicAtrribute input_a5;
        public DataSourceBasicAtrribute input_a6;
        public DataSourceBasicAtrribute input_a7;
        public DataSourceBasicAtrribute input_a8;
        public DataSourceBasicAtrribute input_t1;
        public DataSourceBasicAtrribute input_t2;
        public DataSourceBasicAtrribute input_t3;
        public DataSourceBasicAtrribute input_t4;
        public DataSourceBasicAtrribute input_t5;
        public DataSourceBasicAtrribute input_t6;
        public DataSourceBasicAtrribute input_t7;
        public DataSourceBasicAtrribute input_t8;
        public DataSourceBasicAtrribute input_b1;
        public DataSourceBasicAtrribute input_b2;
        public DataSourceBasicAtrribute input_b3;
        public DataSourceBasicAtrribute input_b4;
        public DataSourceBasicAtrribute input_b5;
        public DataSourceBasicAtrribute input_b6;
        public DataSourceBasicAtrribute input_b7;
        public DataSourceBasicAtrribute input_b8;
        /// <summary>
        /// Single attributes, not per-channel ones, for profile, abort limits, drive, control and
        /// noise.
        /// </summary>
        public DataSourceBasicAtrribute profile_t;
        public DataSourceBasicAtrribute profile_f;
        public DataSourceBasicAtrribute highAbort;
        public DataSourceBasicAtrribute lowAbort;
        public DataSourceBasicAtrribute drive_t;
        public DataSourceBasicAtrribute drive_f;
        public DataSourceBasicAtrribute control_t;
        public DataSourceBasicAtrribute control_f;
        public DataSourceBasicAtrribute control_scroll;
        public DataSourceBasicAtrribute h;
        public DataSourceBasicAtrribute hinv;
        public DataSourceBasicAtrribute error_t;
        public DataSourceBasicAtrribute noise;
        public DataSourceBasicAtrribute noise_f;
        /// <summary>
        /// input_p and input_n close the attribute run at eight each, giving 64
        /// DataSourceBasicAtrribute fields before the scalars.
        /// </summary>
        public DataSourceBasicAtrribute input_p1;
        public DataSourceBasicAtrribute input_p2;
        public DataSourceBasicAtrribute input_p3;
        public DataSourceBasicAtrribute input_p4;
        public DataSourceBasicAtrribute input_p5;
        public DataSourceBasicAtrribute input_p6;
        public DataSourceBasicAtrribute input_p7;
        public DataSourceBasicAtrribute input_p8;
        public DataSourceBasicAtrribute input_n1;
        public DataSourceBasicAtrribute input_n2;
        public DataSourceBasicAtrribute input_n3;
        public DataSourceBasicAtrribute input_n4;
        public DataSourceBasicAtrribute input_n5;
        public DataSourceBasicAtrribute input_n6;
        public DataSourceBasicAtrribute input_n7;
        public DataSourceBasicAtrribute input_n8;
        /// <summary>
        /// The scalar settings start here. A default instance has every one at zero, including
        /// nBlockSize and fSampleRate.
        /// </summary>
        public int nBlockSize;
        public float fSampleRate;
        public float fPulseInterval;
        public int nAvgNum;
        public float fDriveLimit;
        public int nOverSampleType;
        /// <summary>
        /// A plain int, so any value is accepted without an enum check.
        /// </summary>
        public int nOverlapRatio;
        public int nPointAbort;
        public int nFilterType;
        public float fFilterCutoffFreq;
        public int nPretestType;
        public int nPreMeasueH;
        public float fInitialDrv;
        public int nRampUpRate;
        public float fResponseLevel;
        public float fMaxDrv;
        public int nInversePulseInPretest;
        public int nSkipPretestReport;
        /// <summary>
        /// An int, not a bool, and the struct puts no limit on its value.
        /// </summary>
        public int bEnableSRS;
        public float fLowFreq;
        public float fHighFreq;
        public float fRefFreq;
        public float fDampRate;
        public float fQVal;
        public int nOctave;
        public int nRefChannel;
        public int nAbortSigSize;
        public int nZeroPointIndex;
        public float fOpenLoopSensitivity;
        public float fPosDispl;
        public float fNegDispl;
        public int nEvaluationFlag;
        public int nRandomExcitationInPretest;
        public int nPreTotalFrameNumber;
        public float fPrePeakOutput;
        public int nHighAbortAutoAdjustFlag;
        /// <summary>
        /// nMasterSlaveFlag also appears under the same name in VCSMultiSineModule and
        /// VCSRandomModuleHost.
        /// </summary>
        public int nMasterSlaveFlag;
        public int nProcessBlockSize;
        public float fHUpdateRadio;
        /// <summary>
        /// Four reserved ints close the struct and hold their places in the field order.
        /// </summary>
        public int nRes13;
        public int nRes14;
        public int nRes15;
        public int nRes16;
    

    

     };
}
