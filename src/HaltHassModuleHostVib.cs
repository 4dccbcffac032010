/*
 * A flat, all-numeric form of a vibration host configuration: every signal slot is an int and
 * every parameter is an int or a float. This gives the struct a fixed unmanaged size, which
 * ByteSize reports through Marshal.SizeOf. With no StructLayout attribute a C# struct uses
 * sequential layout, so the fields sit in declaration order, each taking four bytes.
 */
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Implements IHaltHassModuleHost. Its signal field names and group sizes match
    /// HaltHassModuleHostAttributeVib, but its parameter block is its own, with current, PID-start
    /// and sine fields and only VIB limits.
    /// </summary>
    public struct HaltHassModuleHostVib : IHaltHassModuleHost
    {
        /// <summary>
        /// Fifty int signal slots come first, eight each for input, t, f, hist and b and then ten
        /// for h, occupying bytes 0 to 199.
        /// </summary>
        public int inputSignal1;
        public int inputSignal2;
        public int inputSignal3;
        public int inputSignal4;
        public int inputSignal5;
        public int inputSignal6;
        public int inputSignal7;
        public int inputSignal8;

        public int input_t1;
        public int input_t2;
        public int input_t3;
        public int input_t4;
        public int input_t5;
        public int input_t6;
        public int input_t7;
        public int input_t8;

        public int input_f1;
        public int input_f2;
        public int input_f3;
        public int input_f4;
        public int input_f5;
        public int input_f6;
        public int input_f7;
        public int input_f8;

        public int input_hist1;
        public int input_hist2;
        public int input_hist3;
        public int input_hist4;
        public int input_hist5;
        public int input_hist6;
        public int input_hist7;
        public int input_hist8;

        public int input_b1;
        public int input_b2;
        public int input_b3;
        public int input_b4;
        public int input_b5;
        public int input_b6;
        public int input_b7;
        public int input_b8;

        public int input_h1;
        public int input_h2;
        public int input_h3;
        public int input_h4;
        public int input_h5;
        public int input_h6;
        public int input_h7;
        public int input_h8;
        public int input_h9;
        public int input_h10;

        /// <summary>
        /// Parameters start at byte offset 200; inserting, removing or reordering any field shifts
        /// every later offset and changes ByteSize.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;
        public int nCurrentCount;
        public int nAverageType;
        public int nAveragNum;

        public float fDriveLimit;
        public float fAbortSensitivity;
        public int nOverlapRatio;
        public int nMasterSlaveFlag;
        public float fAbortRate;
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nFloatProfile;
        public int loss_Delayed_VIB;
        public float loss_Under_VIB;
        public float fQValue;
        public float fOutputAbortLineTime;
        public float fRMSChangeLow;
        public float fRMSChangeHigh;
        public int nPreTestRampRate;
        public int nPreTestMethod;
        public int nUseRandomPretest;
        public int bKurtControl;
        public int nRamprateType;
        public int nSlewRateType;
        public float fSlewRate;
        public int nFilterType;
        public float fBandWidth;
        public float fHighFreq;
        public float fPosDispl;
        public float fNegDispl;

        public int nSineControlStragegy;
        public int nEvaluationFlag;
        public int nSineOscillatorFlag;
        public float fDriveAmplitude;
        public float fRampRate;

        public int nMixBlockSize;
        public int nSinePretestBlockSize;
        public float limit_Over_VIB;
        public float limit_Under_VIB;
        public int limit_Delayed_VIB;
        public float slope_Step_VIB;
        public float slope_Manual_VIB;
        public int dRMSMode;
        public float fMaxFrequency;
        public float fMinFrequency;
        public float fMaxCurrent;
        public float fMinCurrent;
        public int nControlInterval;
        public float fVibCtrPIDStartValue;
        public float fVibCtrPIDEndValue;
        public float fVibCtrlP;
        public float fVibCtrlI;
        public float fVibCtrlD;
        public int nControlStrategy;

        public float fStartPID_P;
        public float fStartPID_I;
        public float fStartPID_D;
        public float fStartCurrent;
        public float fStartLevel;
        public int nMulitPIDControl;
        public float fStartInterval;

        /// <summary>
        /// With 50 signal ints and 63 parameter fields, that is 113 four-byte fields with no
        /// padding, so this returns 452.
        /// </summary>
        public int ByteSize
        {
            get
            {
                // Marshal.SizeOf(this) boxes the struct and reports its marshaled, unmanaged size,
                // not the size of the managed object.
                return Marshal.SizeOf(this);
            }
        }

    }
}
