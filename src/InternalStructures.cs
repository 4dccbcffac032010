/*
 * Defines value-type records that hold module configuration: sets of DataSourceBasicAtrribute
 * signal slots or plain int slot numbers, followed by int and float settings, with reserved fields
 * in several layouts. The code does no processing beyond building or sizing these records. The two
 * Outputs getters build a new SortedDictionary on every read, and each integer key is only the
 * entry's position in a fixed list, so the order of that list is the contract callers depend on.
 * The four shock host types report their size through ByteSize: the two flat structs return
 * hard-coded byte counts, and the two composite structs call Marshal.SizeOf. Each Initialize
 * method resets only its DataSourceBasicAtrribute members and leaves every numeric field as it
 * was.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Attribute record for a random-style module host: groups of signal attributes by role (raw
    /// and virtual inputs, per-channel t, b, f and hist sets, drives, limits, frequency responses),
    /// then a block of numeric settings. C# structs use sequential layout by default, so the
    /// declaration order is also the marshaled field order. Moving or inserting a field changes
    /// offsets as well as source order. Outputs is a property, not a field, so it adds nothing to
    /// the layout.
    /// </summary>
    public struct VCSRandomModuleHostAttribute
    {               
        /// <summary>
        /// inputSignal1 to inputSignal8 are not put into Outputs, so callers can reach them only
        /// through these fields.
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
        /// None of the five virtual input attributes appears in Outputs.
        /// </summary>
        public DataSourceBasicAtrribute vituralInputSignal1;
        public DataSourceBasicAtrribute vituralInputSignal2;
        public DataSourceBasicAtrribute vituralInputSignal3;
        public DataSourceBasicAtrribute vituralInputSignal4;
        public DataSourceBasicAtrribute vituralInputSignal5;

        /// <summary>
        /// In Outputs, input_t1 to input_t8 get keys 0 to 7, and drive_t follows at key 8.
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
        /// In Outputs, input_b1 to input_b8 come late, at keys 48 to 55 after coh7, not next to the
        /// input_t block.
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
        /// These three are declared together but are spread out in Outputs: drive_t is key 8,
        /// control_his is key 57 and drive_b is key 58.
        /// </summary>
        public DataSourceBasicAtrribute drive_t;
        public DataSourceBasicAtrribute control_his;
        public DataSourceBasicAtrribute drive_b;

        /// <summary>
        /// frequency_his is Outputs key 41 and drive_t2 is key 45.
        /// </summary>
        public DataSourceBasicAtrribute frequency_his;
        public DataSourceBasicAtrribute drive_t2;

        /// <summary>
        /// kurtosis_his is not included in Outputs.
        /// </summary>
        public DataSourceBasicAtrribute kurtosis_his;

        /// <summary>
        /// input_hist1 to input_hist4, and input_hist5 to input_hist8 declared further down, are
        /// all left out of Outputs.
        /// </summary>
        public DataSourceBasicAtrribute input_hist1;
        public DataSourceBasicAtrribute input_hist2;
        public DataSourceBasicAtrribute input_hist3;
        public DataSourceBasicAtrribute input_hist4;

        /// <summary>
        /// input_f1 to input_f8 take Outputs keys 9 to 16. dirve_f is key 30, control is 31,
        /// profile is 32 and noise is 56.
        /// </summary>
        public DataSourceBasicAtrribute input_f1;
        public DataSourceBasicAtrribute input_f2;
        public DataSourceBasicAtrribute input_f3;
        public DataSourceBasicAtrribute input_f4;
        public DataSourceBasicAtrribute input_f5;
        public DataSourceBasicAtrribute input_f6;
        public DataSourceBasicAtrribute input_f7;
        public DataSourceBasicAtrribute input_f8;
        public DataSourceBasicAtrribute dirve_f;
        public DataSourceBasicAtrribute control;
        public DataSourceBasicAtrribute noise;
        public DataSourceBasicAtrribute profile;

        // Limit info
        public DataSourceBasicAtrribute highAbort;
        /// <summary>
        /// In Outputs, the four abort and alarm attributes are keys 24 to 27 in declaration order,
        /// channelLimit1 to channelLimit8 are keys 33 to 40, and pretestcontrol is key 59.
        /// </summary>
        public DataSourceBasicAtrribute highAlam;
        public DataSourceBasicAtrribute lowAbort;
        public DataSourceBasicAtrribute lowAlam;
        public DataSourceBasicAtrribute channelLimit1;
        public DataSourceBasicAtrribute channelLimit2;
        public DataSourceBasicAtrribute channelLimit3;
        public DataSourceBasicAtrribute channelLimit4;
        public DataSourceBasicAtrribute channelLimit5;
        public DataSourceBasicAtrribute channelLimit6;
        public DataSourceBasicAtrribute channelLimit7;
        public DataSourceBasicAtrribute channelLimit8;
        public DataSourceBasicAtrribute pretestcontrol;

        // Tectral info
        public DataSourceBasicAtrribute mixtonef;
        // Multitone
        public DataSourceBasicAtrribute mixprofile;
        // Transient info
        public DataSourceBasicAtrribute envelope;
        //電壓曲線
        public DataSourceBasicAtrribute mixToneCtrl;

        /// <summary>
        /// dualhinv1, dualhinv2 and dualphasediff are Outputs keys 42 to 44. coh6 and coh7 are keys
        /// 46 and 47. The four input_hist fields declared between them are not in Outputs.
        /// </summary>
        public DataSourceBasicAtrribute dualhinv1;
        public DataSourceBasicAtrribute dualhinv2;
        public DataSourceBasicAtrribute dualphasediff;
        public DataSourceBasicAtrribute input_hist5;
        public DataSourceBasicAtrribute input_hist6;
        public DataSourceBasicAtrribute input_hist7;
        public DataSourceBasicAtrribute input_hist8;
        public DataSourceBasicAtrribute coh6;
        public DataSourceBasicAtrribute coh7;

        /// <summary>
        /// H and Hinv are Outputs keys 28 and 29. frf1 to frf7 come earlier, at keys 17 to 23,
        /// right after the input_f block.
        /// </summary>
        public DataSourceBasicAtrribute H;
        public DataSourceBasicAtrribute Hinv;
        public DataSourceBasicAtrribute frf1;
        public DataSourceBasicAtrribute frf2;
        public DataSourceBasicAtrribute frf3;
        public DataSourceBasicAtrribute frf4;
        public DataSourceBasicAtrribute frf5;
        public DataSourceBasicAtrribute frf6;
        public DataSourceBasicAtrribute frf7;

        /// <summary>
        /// The numeric settings start after the last attribute. Nothing in this file reads them,
        /// and the nReservedN ints hold positions in the layout without being used here.
        /// </summary>
        public int nBlockSize;
        public float fSamplingRate;
        public int nControlStrategy;
        public int nAveragNum;
        public float fSigmaClipping;
        public float fDriveLimit;
        public float fAbortSensitivity;
        public int nOverlapRatio;
        public int RefChannel;                // 0:All Channel, 1-8, Ref Channel
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public float fRMSHighAbort;            // Force limit absolute check high
        public float fRMSLowAbort;             // Force limit absolute check low
        public float fRMSHighAlarm;            // Force limit absolute check high
        public float fRMSLowAlarm;	             // Force limit absolute check low
        public float fAbortRate;                // Channel spectral limit relative check
        public float fLevelChangeRate;
        public float fLevelChangeInc;
        public int nResumeFromAbort;
        public int nNotchingLowAbortCheck;		  // Low limit check during notching
        public UnionIF nFloatProfile_fSweepRateInc;
        public int nLevelChangeType;
        public float fFreqChangeRate;
        public float fFreqChangeInc;
        public int nReserved8;
        public int nReserved9;
        public float fOutputAbortLineTime;
        public float fControlLossLow;           // Control PSD low limit check
        public float fControlLossHigh;          // Control PSD high limit check
        public float fRMSChangeLow;             // Relative RMS check, low limit
        public float fRMSChangeHigh;            // Relative RMS check, high limit
        public float fAbortLinesLow;            // Number of lines allowed out of limit  
        public float fAbortLinesHigh;           // Number of lines allowed out of limit
        public float fPreTestInitDrive;
        public float fPreTestMaxLevel;
        public float fPreTestMaxDrive;
        public int nPreTestRampRate;       // Pretest ramp rate
        public int nPreTestMethod;
        public int nReserved18;
        public int nReserved19;
        public int nReserved20;
        public int nSweepType;                     // 0:Linear    1:Log
        public int nSlewRateType;        // 0: Op 1: DB/sec 2:DB/Oct 
        public float fSlewRate;
        public int nFilterType;		        // 0:	 Nyquist
        public float fBandWidth;
        public float fLowFreq;		                // Output range on low freq.
        public float fHighFreq;		                // Output range on High freq.
        public int nReserved29;
        public int nReserved30;
        public int nReserved31;
        public int nReserved32;
        public int nReserved33;
        public int nReserved34;
        public int nReserved35;
        public int nReserved36;
	    public int nSinePretestBlockSize;	        // BlockSize for Pretest running, assigned by GUI

        /// <summary>
        /// Builds a new SortedDictionary on every read and fills 64 entries, keys 0 to 63, in the
        /// order written below, with this instance's field values at the time of the call. A key
        /// means only a position in this list, so inserting or removing one line renumbers every
        /// later entry. For example, one extra entry placed before highAbort would move it from key
        /// 24 to 25. Each read allocates and fills a whole dictionary, so code that uses the result
        /// several times should keep it instead of reading the property again.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get {
                SortedDictionary<int, DataSourceBasicAtrribute> result = new SortedDictionary<int, DataSourceBasicAtrribute>();

                // index starts at 0, and each assignment uses the current value and then
                // increments it. The keys are therefore dense with no gaps, and because no key
                // repeats, every assignment adds a new entry instead of overwriting one.
                int index = 0;
                result[index++] = input_t1;
                result[index++] = input_t2;
                result[index++] = input_t3;
                result[index++] = input_t4;
                result[index++] = input_t5;
                result[index++] = input_t6;
                result[index++] = input_t7;
                result[index++] = input_t8;
                // drive_t takes key 8 and closes the time block. index is now 9.
                result[index++] = drive_t;
                
                // The frequency inputs take keys 9 to 16.
                result[index++] = input_f1;
                result[index++] = input_f2;
                result[index++] = input_f3;
                result[index++] = input_f4;
                result[index++] = input_f5;
                result[index++] = input_f6;
                result[index++] = input_f7;
                result[index++] = input_f8;

                // The seven frf entries take keys 17 to 23. There is no frf8.
                result[index++] = frf1;
                result[index++] = frf2;
                result[index++] = frf3;
                result[index++] = frf4;
                result[index++] = frf5;
                result[index++] = frf6;
                result[index++] = frf7;

                // Keys 24 to 27, in the order high abort, high alarm, low abort, low alarm.
                result[index++] = highAbort;
                result[index++] = highAlam;
                result[index++] = lowAbort;
                result[index++] = lowAlam;
                
                // Keys 28 to 32: H, Hinv, dirve_f, control, profile.
                result[index++] = H;
                result[index++] = Hinv;
                result[index++] = dirve_f;
                result[index++] = control;
                result[index++] = profile;

                // The eight channel limits take keys 33 to 40.
                result[index++] = channelLimit1;
                result[index++] = channelLimit2;
                result[index++] = channelLimit3;
                result[index++] = channelLimit4;
                result[index++] = channelLimit5;
                result[index++] = channelLimit6;
                result[index++] = channelLimit7;
                result[index++] = channelLimit8;

                // Keys 41 to 45. After this group index is 46.
                result[index++] = frequency_his;
                result[index++] = dualhinv1;
                result[index++] = dualhinv2;
                result[index++] = dualphasediff;
                result[index++] = drive_t2;


                // coh6 and coh7 take keys 46 and 47. No other coherence attributes are declared in
                // this struct.
                result[index++] = coh6;
                result[index++] = coh7;

                // input_b1 to input_b8 take keys 48 to 55.
                result[index++] = input_b1;
                result[index++] = input_b2;
                result[index++] = input_b3;
                result[index++] = input_b4;
                result[index++] = input_b5;
                result[index++] = input_b6;
                result[index++] = input_b7;
                result[index++] = input_b8;

                // Keys 56 to 59: noise, control_his, drive_b, pretestcontrol.
                result[index++] = noise;
                result[index++] = control_his;
                result[index++] = drive_b;
                result[index++] = pretestcontrol;
                

                // The last four entries take keys 60 to 63. index ends at 64, which equals the
                // number of entries.
                result[index++] = envelope;
                result[index++] = mixtonef;
                result[index++] = mixprofile;
                result[index++] = mixToneCtrl;

                // The dictionary is a separate object, so adding or removing entries in it does
                // not change the fields of this struct.
                return result;
            }
        }
    };

    /// <summary>
    /// Flat shock host layout of 107 four-byte int and float fields. The first 64 are signal slots
    /// stored as ints, where the attribute variants use DataSourceBasicAtrribute records. Then come
    /// 10 run settings and 33 pretest, SRS and limit settings. Field order sets each member's byte
    /// offset, so a reorder shifts every later field even though ByteSize stays the same.
    /// </summary>
    public struct VCSShockModuleHost : IVCSShockModuleHost
    {
        /// <summary>
        /// The 64 slot ints run from inputSignal1 to input_n8 and fill bytes 0 to 255, so
        /// nBlockSize starts at byte offset 256.
        /// </summary>
        public int inputSignal1;
        public int inputSignal2;
        public int inputSignal3;
        public int inputSignal4;
        public int inputSignal5;
        public int inputSignal6;
        public int inputSignal7;
        public int inputSignal8;
        public int vituralDrive;
        public int vituralLevel;
        public int input_a1;
        public int input_a2;
        public int input_a3;
        public int input_a4;
        public int input_a5;
        public int input_a6;
        public int input_a7;
        public int input_a8;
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
        public int profile_t;
        public int profile_f;
        public int highAbort;
        public int lowAbort;
        public int drive_t;
        public int dirve_f;
        public int control_t;
        public int control_f;
        public int control_scroll;
        public int h;                    // pointer to H
        public int hinv;
        public int error_t;
        public int noise;
        public int noise_f;
        public int input_p1;
        public int input_p2;
        public int input_p3;
        public int input_p4;
        public int input_p5;
        public int input_p6;
        public int input_p7;
        public int input_p8;
        public int input_n1;
        public int input_n2;
        public int input_n3;
        public int input_n4;
        public int input_n5;
        public int input_n6;
        public int input_n7;
        public int input_n8;
        /// <summary>
        /// The run settings are 10 fields, bytes 256 to 295.
        /// </summary>
        public int nBlockSize;               // Block size
        public float fSampleRate;            // Sampling rate
        public float fPulseInterval;         // Duration between 2 sample
        public int nAvgNum;                      // # of blocks to average during running
        public float fDriveLimit;            // Drive limit for shock waveform output
        public int nOverSampleType;              // 0:4X, 1:5X, 10:0 loss interrupt
        public int nOverlapRatio;
        public int nPointAbort;
        public int nFilterType;                  // 0:Nyquist
        public float fFilterCutoffFreq;      // when nFilterType = 1

        // for preset test
        public int nPretestType;
        public int nPreMeasueH;		        	// 0 : Skip, 1: H1, 2: H2
        public float fInitialDrv;
        public int nRampUpRate;			    	// Ramp rate, Specified by GUI
        public float fResponseLevel;
        public float fMaxDrv;
        public int nInversePulseInPretest;		// Whether to tranmit inverse pulse in pretest
        public int nSkipPretestReport;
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
        public int nEvaluationFlag;				// 0:fixed number, 1: fixed tolerance
        public int nRandomExcitationInPretest;
        public int nPreTotalFrameNumber;
        public float fPrePeakOutput;
        public int nHighAbortAutoAdjustFlag;
        public int nMasterSlaveFlag;				// Master slave dual drive mode flag, 0: None   1: Master  2: Slave
        public float fMinDriveFreq;
        /// <summary>
        /// As an example of the formula, fRadio = 0.25 gives H1 = 0.25 × pretest H1 + 0.75 ×
        /// current H1. A value of 1 keeps only the pretest estimate, and 0 keeps only the current
        /// one.
        /// </summary>
        public float fHUpdateRadio;				// Control Strategy: H1 = fRadio * H1_pretest + (1 - fRadio) * H1_current
        public int nSinglePulsePretest;
        /// <summary>
        /// The last three fields here are fHPF, fAbortSensitivity, nRes16. VCSShockModuleHostEx
        /// puts the matching fields in a different order.
        /// </summary>
        public float fHPF;						// Motor HPF, unit: Hz
        public float fAbortSensitivity;       // Limit 閥值
        /// <summary>
        /// nRes16 is the 107th and last field, so the layout ends at byte 428.
        /// </summary>
        public int nRes16;	

        /// <summary>
        /// Returns a fixed 428, which is 107 fields × 4 bytes: 64 slot ints, 10 run settings and 33
        /// pretest and limit settings. The value is not computed from the layout. Adding or
        /// removing a field, or changing a field to a type of a different size, means this constant
        /// must be changed by hand. The VTH structs below use Marshal.SizeOf instead.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return 428;
            }
        }
    };

    /// <summary>
    /// Wider shock host layout of 145 four-byte fields. It starts with the same 64 slot ints as
    /// VCSShockModuleHost, then adds dual-drive, stream and frequency-limit slots and 16 reserved
    /// ints, so the settings block starts at byte 372 instead of 256. The settings tail also
    /// differs: nRMSLimitMode comes before fAbortSensitivity and fHPF, and dual-drive and RMS limit
    /// settings follow. Past the first 256 bytes the two layouts do not line up offset for offset.
    /// </summary>
    public struct VCSShockModuleHostEx : IVCSShockModuleHost
    {
        public int inputSignal1;
        public int inputSignal2;
        public int inputSignal3;
        public int inputSignal4;
        public int inputSignal5;
        public int inputSignal6;
        public int inputSignal7;
        public int inputSignal8;
        public int vituralDrive;
        public int vituralLevel;
        public int input_a1;
        public int input_a2;
        public int input_a3;
        public int input_a4;
        public int input_a5;
        public int input_a6;
        public int input_a7;
        public int input_a8;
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
        public int profile_t;
        public int profile_f;
        public int highAbort;
        public int lowAbort;
        public int drive_t;
        public int dirve_f;
        public int control_t;
        public int control_f;
        public int control_scroll;
        public int h;                    // pointer to H
        public int hinv;
        public int error_t;
        public int noise;
        public int noise_f;
        public int input_p1;
        public int input_p2;
        public int input_p3;
        public int input_p4;
        public int input_p5;
        public int input_p6;
        public int input_p7;
        public int input_p8;
        public int input_n1;
        public int input_n2;
        public int input_n3;
        public int input_n4;
        public int input_n5;
        public int input_n6;
        public int input_n7;
        public int input_n8;
        /// <summary>
        /// Seven slot ints for the second drive and dual-drive data, bytes 256 to 283.
        /// </summary>
        public int virtualDrive2;
        public int drive_t2;
        public int dual_hinv1;
        public int dual_hinv2;
        public int dual_phasediff;
        public int drive_b1;
        public int drive_b2;

        /// <summary>
        /// The two stream slots are ints 72 and 73 of the slot block.
        /// </summary>
        public int profile_stream;      // 波型檔
        public int control_stream;      // 圖型檔

        /// <summary>
        /// Four frequency-domain abort and alarm slots. With them the named slots reach 77.
        /// </summary>
        public int lowAbort_f;
        public int lowAlarm_f;
        public int highAbort_f;
        public int highAlarm_f;

        // reserved..
        public int reserved9;
        /// <summary>
        /// reserved9 to reserved24 are 16 ints, or 64 bytes. They bring the slot block to 93 ints,
        /// so nBlockSize falls at byte offset 93 × 4 = 372.
        /// </summary>
        public int reserved10;
        public int reserved11;
        public int reserved12;
        public int reserved13;
        public int reserved14;
        public int reserved15;
        public int reserved16;
        public int reserved17;
        public int reserved18;
        public int reserved19;
        public int reserved20;
        public int reserved21;
        public int reserved22;
        public int reserved23;
        public int reserved24;

        /// <summary>
        /// The run settings are the same 10 fields as in VCSShockModuleHost, but here they occupy
        /// bytes 372 to 411.
        /// </summary>
        public int nBlockSize;               // Block size
        public float fSampleRate;            // Sampling rate
        public float fPulseInterval;         // Duration between 2 sample
        public int nAvgNum;                      // # of blocks to average during running
        public float fDriveLimit;            // Drive limit for shock waveform output
        public int nOverSampleType;              // 0:4X, 1:5X, 10:0 loss interrupt
        public int nOverlapRatio;
        public int nPointAbort;
        public int nFilterType;                  // 0:Nyquist
        public float fFilterCutoffFreq;      // when nFilterType = 1
        // for preset test
        public int nPretestType;
        public int nPreMeasueH;		        	// 0 : Skip, 1: H1, 2: H2
        public float fInitialDrv;
        public int nRampUpRate;			    	// Ramp rate, Specified by GUI
        public float fResponseLevel;
        public float fMaxDrv;
        public int nInversePulseInPretest;		// Whether to tranmit inverse pulse in pretest
        public int nSkipPretestReport;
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
        public int nEvaluationFlag;				// 0:fixed number, 1: fixed tolerance
        public int nRandomExcitationInPretest;
        public int nPreTotalFrameNumber;
        public float fPrePeakOutput;
        public int nHighAbortAutoAdjustFlag;
        public int nMasterSlaveFlag;				// Master slave dual drive mode flag, 0: None   1: Master  2: Slave
        public float fMinDriveFreq;
        /// <summary>
        /// The weighting example given for VCSShockModuleHost applies here too: fRadio = 0.25 mixes
        /// one quarter pretest with three quarters current.
        /// </summary>
        public float fHUpdateRadio;				// Control Strategy: H1 = fRadio * H1_pretest + (1 - fRadio) * H1_current
        public int nSinglePulsePretest;

        /// <summary>
        /// This struct has no nRes16, and fHPF comes after fAbortSensitivity, the reverse of
        /// VCSShockModuleHost.
        /// </summary>
        public int nRMSLimitMode;
        public float fAbortSensitivity;       // Limit 閥值
        public float fHPF;						// Motor HPF, unit: Hz

        public int nDualDriveEnable;              // 0 open, 1 on
        public int nShockOnRandom;                // 0 open, 1 on
        public int nResetAverageByLevel;          // 0 open, 1 on
        public int nControlStrategy;                  // 0: None,  1: Accelerance, 2: Velocity, 3: Displacement
        /// <summary>
        /// The RMS limit fields repeat the names and comments used in VCSRandomModuleHostAttribute,
        /// but here they sit at the end of a shock layout.
        /// </summary>
        public float fSigmalClipping;         // Sigma clipping level
        public float fRMSHighAbort;            // Force limit absolute check high
        public float fRMSLowAbort;             // Force limit absolute check low
        public float fRMSHighAlarm;            // Force limit absolute check high
        /// <summary>
        /// fRMSLowAlarm is field 145, ending at byte 580.
        /// </summary>
        public float fRMSLowAlarm;	             // Force limit absolute check low

        /// <summary>
        /// Returns a fixed 580, which is 145 × 4: 93 slot ints, 10 run settings, 30 pretest fields
        /// up to nSinglePulsePretest, 3 limit and filter fields, and 9 dual-drive and RMS fields.
        /// Like VCSShockModuleHost, this number is not derived from the fields and must be kept in
        /// step by hand.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return 580;
            }
        }
    };

    /// <summary>
    /// Attribute-record counterpart of the Ex shock layout. It has the same slot sequence up to
    /// control_stream, except that drive_f is spelled where the int struct has dirve_f. It then has
    /// 20 reserved attributes in place of the four frequency-limit ints plus reserved9 to
    /// reserved24, so both have 93 signal members. The numeric block differs from
    /// VCSShockModuleHostEx: nProcessBlockSize takes the place of fMinDriveFreq, and a run of nRes
    /// ints with nDualDriveShockEnable replaces the tail settings. This struct has no ByteSize and
    /// does not implement IVCSShockModuleHost.
    /// </summary>
    public struct VCSShockModuleHostAttributeEx
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;
        public DataSourceBasicAtrribute inputSignal3;
        public DataSourceBasicAtrribute inputSignal4;
        public DataSourceBasicAtrribute inputSignal5;
        public DataSourceBasicAtrribute inputSignal6;
        public DataSourceBasicAtrribute inputSignal7;
        public DataSourceBasicAtrribute inputSignal8;
        /// <summary>
        /// virtualDrive, virtualLevel and inputSignal1 to inputSignal8 are not placed in Outputs.
        /// virtualDrive2, declared further down, is also left out.
        /// </summary>
        public DataSourceBasicAtrribute virtualDrive;
        public DataSourceBasicAtrribute virtualLevel;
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
        public DataSourceBasicAtrribute profile_t;
        public DataSourceBasicAtrribute profile_f;
        public DataSourceBasicAtrribute highAbort;
        public DataSourceBasicAtrribute lowAbort;
        public DataSourceBasicAtrribute drive_t;
        /// <summary>
        /// This field is spelled drive_f here, while both int layouts use dirve_f.
        /// </summary>
        public DataSourceBasicAtrribute drive_f;
        public DataSourceBasicAtrribute control_t;
        public DataSourceBasicAtrribute control_f;
        public DataSourceBasicAtrribute control_scroll;
        public DataSourceBasicAtrribute h;                    // pointer to H
        public DataSourceBasicAtrribute hinv;
        public DataSourceBasicAtrribute error_t;
        public DataSourceBasicAtrribute noise;
        public DataSourceBasicAtrribute noise_f;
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
        public DataSourceBasicAtrribute virtualDrive2;
        public DataSourceBasicAtrribute drive_t2;
        public DataSourceBasicAtrribute dual_hinv1;
        public DataSourceBasicAtrribute dual_hinv2;
        public DataSourceBasicAtrribute dual_phasediff;
        public DataSourceBasicAtrribute drive_b1;
        public DataSourceBasicAtrribute drive_b2;

        public DataSourceBasicAtrribute profile_stream;      // 波型檔
        public DataSourceBasicAtrribute control_stream;      // 圖型檔

        // reserved..
        public DataSourceBasicAtrribute reserved5;
        /// <summary>
        /// reserved5 to reserved24 are all added to Outputs, at keys 62 to 81. Their keys are fixed
        /// even though nothing here gives them a meaning.
        /// </summary>
        public DataSourceBasicAtrribute reserved6;
        public DataSourceBasicAtrribute reserved7;
        public DataSourceBasicAtrribute reserved8;
        public DataSourceBasicAtrribute reserved9;
        public DataSourceBasicAtrribute reserved10;
        public DataSourceBasicAtrribute reserved11;
        public DataSourceBasicAtrribute reserved12;
        public DataSourceBasicAtrribute reserved13;
        public DataSourceBasicAtrribute reserved14;
        public DataSourceBasicAtrribute reserved15;
        public DataSourceBasicAtrribute reserved16;
        public DataSourceBasicAtrribute reserved17;
        public DataSourceBasicAtrribute reserved18;
        public DataSourceBasicAtrribute reserved19;
        public DataSourceBasicAtrribute reserved20;
        public DataSourceBasicAtrribute reserved21;
        public DataSourceBasicAtrribute reserved22;
        public DataSourceBasicAtrribute reserved23;
        public DataSourceBasicAtrribute reserved24;

        public int nBlockSize;               // Block size
        public float fSampleRate;            // Sampling rate
        public float fPulseInterval;         // Duration between 2 sample
        public int nAvgNum;                      // # of blocks to average during running
        public float fDriveLimit;            // Drive limit for shock waveform output
        public int nOverSampleType;              // 0:4X, 1:5X, 10:0 loss interrupt
        public int nOverlapRatio;
        public int nPointAbort;
        public int nFilterType;                  // 0:Nyquist
        public float fFilterCutoffFreq;      // when nFilterType = 1
        // for preset test
        public int nPretestType;
        public int nPreMeasueH;		        	// 0 : Skip, 1: H1, 2: H2
        public float fInitialDrv;
        public int nRampUpRate;			    	// Ramp rate, Specified by GUI
        public float fResponseLevel;
        public float fMaxDrv;
        public int nInversePulseInPretest;		// Whether to tranmit inverse pulse in pretest
        public int nSkipPretestReport;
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
        public int nEvaluationFlag;				// 0:fixed number, 1: fixed tolerance
        public int nRandomExcitationInPretest;
        public int nPreTotalFrameNumber;
        public float fPrePeakOutput;
        public int nHighAbortAutoAdjustFlag;
        public int nMasterSlaveFlag;				// Master slave dual drive mode flag, 0: None   1: Master  2: Slave
        public int nProcessBlockSize;			    // nBlockSize *  ProcessBlock
        public float fHUpdateRadio;				// Control Strategy: H1 = fRadio * H1_pretest + (1 - fRadio) * H1_current

        /// <summary>
        /// Apart from nDualDriveShockEnable, the nRes13 to nRes24 ints are not read in this file.
        /// </summary>
        public int nRes13;
        public int nRes14;
        public int nRes15;
        public int nRes16;
        public int nDualDriveShockEnable;              // 0: no,  1: shock + electric motor
        public int nRes17;
        public int nRes18;
        public int nRes19;
        public int nRes20; 
        public int nRes21; 
        public int nRes22;
        public int nRes23;
        public int nRes24;

        /// <summary>
        /// Builds a new dictionary on every read with 82 entries, keys 0 to 81, numbered by
        /// position as in the random variant. Here input_b follows input_a directly, and the 20
        /// reserved attributes are included. Inserting a line anywhere shifts every later key,
        /// including the reserved ones.
        /// </summary>
        public SortedDictionary<int, DataSourceBasicAtrribute> Outputs
        {
            get
            {
                SortedDictionary<int, DataSourceBasicAtrribute> result = new SortedDictionary<int, DataSourceBasicAtrribute>();

                int index = 0;
                // Keys 0 to 7 are input_t1 to input_t8, and drive_t is key 8.
                result[index++] = input_t1;
                result[index++] = input_t2;
                result[index++] = input_t3;
                result[index++] = input_t4;
                result[index++] = input_t5;
                result[index++] = input_t6;
                result[index++] = input_t7;
                result[index++] = input_t8;
                result[index++] = drive_t;

                // Keys 9 to 16.
                result[index++] = input_a1;
                result[index++] = input_a2;
                result[index++] = input_a3;
                result[index++] = input_a4;
                result[index++] = input_a5;
                result[index++] = input_a6;
                result[index++] = input_a7;
                result[index++] = input_a8;

                // Keys 17 to 24.
                result[index++] = input_b1;
                result[index++] = input_b2;
                result[index++] = input_b3;
                result[index++] = input_b4;
                result[index++] = input_b5;
                result[index++] = input_b6;
                result[index++] = input_b7;
                result[index++] = input_b8;

                // Keys 25 to 28: profile_t, profile_f, highAbort, lowAbort.
                result[index++] = profile_t;
                result[index++] = profile_f;
                result[index++] = highAbort;
                result[index++] = lowAbort;

                // Keys 29 to 32.
                result[index++] = drive_f;
                result[index++] = control_t;
                result[index++] = control_f;
                result[index++] = control_scroll;

                // Keys 33 to 37: h, hinv, error_t, noise, noise_f.
                result[index++] = h;
                result[index++] = hinv;
                result[index++] = error_t;
                result[index++] = noise;
                result[index++] = noise_f;

                // Keys 38 to 45.
                result[index++] = input_p1;
                result[index++] = input_p2;
                result[index++] = input_p3;
                result[index++] = input_p4;
                result[index++] = input_p5;
                result[index++] = input_p6;
                result[index++] = input_p7;
                result[index++] = input_p8;

                // Keys 46 to 53.
                result[index++] = input_n1;
                result[index++] = input_n2;
                result[index++] = input_n3;
                result[index++] = input_n4;
                result[index++] = input_n5;
                result[index++] = input_n6;
                result[index++] = input_n7;
                result[index++] = input_n8;

                // Keys 54 to 59 cover the second drive and dual-drive attributes. virtualDrive2 is
                // skipped.
                result[index++] = drive_t2;
                result[index++] = dual_hinv1;
                result[index++] = dual_hinv2;
                result[index++] = dual_phasediff;
                result[index++] = drive_b1;
                result[index++] = drive_b2;

                // profile_stream is key 60 and control_stream is key 61.
                result[index++] = profile_stream;
                result[index++] = control_stream;

                // Twenty reserved entries, keys 62 to 81. index ends at 82, which equals the entry
                // count.
                result[index++] = reserved5;
                result[index++] = reserved6;
                result[index++] = reserved7;
                result[index++] = reserved8;
                result[index++] = reserved9;
                result[index++] = reserved10;
                result[index++] = reserved11;
                result[index++] = reserved12;
                result[index++] = reserved13;
                result[index++] = reserved14;
                result[index++] = reserved15;
                result[index++] = reserved16;
                result[index++] = reserved17;
                result[index++] = reserved18;
                result[index++] = reserved19;
                result[index++] = reserved20;
                result[index++] = reserved21;
                result[index++] = reserved22;
                result[index++] = reserved23;
                result[index++] = reserved24;

                // The caller gets its own dictionary, so editing it does not alter this struct.
                return result;
            }
        }
    };
        
    /// <summary>
    /// Waveform module record: one input and one output attribute, settings for output type,
    /// integration, decimation and demodulation high-pass stages, and fields named for filter
    /// history, buffers and counters. Initialize resets only the two attributes.
    /// </summary>
    public struct VDCWaveformModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nWaveMode; // 輸出型態 0:位移, 1:速度, 2:加速度
        public float fHFFmax;
        public float fDemodHPFBandFcRatio; // 補償 Fc 自動計算因子: Fc = ratio * fFmin
        public float fFmax; // 輸出TotalV
        public float fFmin; // 推估輸出TotalV

        public int nIntegrationStage; // j=0:不積分; j=1:求 一次積分; j=2:求 二次積分
        public int nIntegrationMode; // 0:基於 LPF 變型梯形, 1:基於 LPF 變型矩形, 2:基於 LPF 變型拋物線
        public float fCutOffFrequency; // Fc = ratio * fFmin (自動計算)
        public int nAssistantCommnID; // 輔助批資到此波型的Channel ID
        public int nAssistantID1; // 輔助批資到此波型的Channel 的輔助項目ID
        public int nAssistantID2; // 輔助批資到此波型的Channel 的輔助項目ID

        public int nEdiableReserved;  // { unsigned int ucCopyType : 8, ucChannelType : 8, ucChannelStage : 8, Reserved : 8 } *ByteValue;	// 輸出型態, 聲音頻寬, 1/N倍頻
        public int nEdiableReserved1;
        public int nEdiableReserved2;
        public int nEdiableReserved3;
        public int nEdiableReserved4;
        public int nEdiableReserved5;
        public int nEdiableReserved6;
        public int nEdiableReserved7;
        public int nEdiableReserved8;
        public int nEdiableReserved9;

        //IIR用
        public float pole; //IIR,FIR用
        /// <summary>
        /// nCount and the history floats are plain fields. Initialize does not clear them, so any
        /// values left from earlier use stay until the caller sets them.
        /// </summary>
        public int nCount;
        public float fHistoryX;
        public float fHistoryY1;
        public float fHistoryY2;
        public float fHistoryY3;

        //數值積分FIR用
        public int pIntegrationDataBuf1;
        /// <summary>
        /// The p-prefixed buffer and coefficient fields are declared as int, so each holds a 32-bit
        /// integer. This file only declares them.
        /// </summary>
        public int pIntegrationDataBuf2;
        public int pIntegrationFIRCo;
        public int nIntegrationFIRLen;
        public int nIntegrationDataBufLen;

        //HPF, Demod用
        public int nDowmSampleNum;                       // downsample factor for HPF, Demod
        public int nDecistageNum;                        // samplerate/nDecimationStage = sample rate in each hardware cascaded 
        /// <summary>
        /// Initialize leaves pDeciTrace and the decimation counters unchanged.
        /// </summary>
        public tagDecimationDaq  pDeciTrace;             // 每次輸入的資料量：pDeciTrace.nInputCount
        public int pDeciDataBuf;
        public int nDeciOutputTotalNum;
        public int nDeciOutputCurCount;

        //Demod II HPF
        public int pDemodHPFHisBuf;         // ( nDemodHPFFilterLen(第一個濾波器長度) - 1 ) / 2
        /// <summary>
        /// Using the formula noted on pDemodHPFHisBuf, a first filter length of 31 gives (31 − 1) /
        /// 2 = 15. An even length would be truncated by integer division, for example (32 − 1) / 2
        /// = 15.
        /// </summary>
        public int nDemodHPFHisBufLen;
        public int pDemodHPFFilter;
        public int nDemodHPFFilterLen;
        public int nDemodHPFHisValidLen;

        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;

        /// <summary>
        /// Replaces each attribute with a new instance and then calls Initialize on it. The
        /// assignment comes first so that Initialize works on the new instance, not on whatever the
        /// field held before. All numeric settings, history values and buffer fields keep their
        /// current contents, so a full reset has to clear them separately.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            inputSignal.Initialize();
            outputSignal.Initialize();
        }

    };

    /// <summary>
    /// Analysis module record with four attributes (input, wave, spectrum, measures), settings for
    /// averaging, acoustic weighting, windowing and RPM, and counters and buffer fields for
    /// averaging. Initialize resets only the attributes.
    /// </summary>
    public struct VDCAnalysisModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute waveSignal;
        public DataSourceBasicAtrribute spectrumSignal;
        public DataSourceBasicAtrribute vdcMeasures;

        public int nAverageDomain; // 平均 domain 0:TimeWave 1:Spectrum 2:Measures 3:Wave+Spectrum
        public int nAverageType; // 平均類型 0:ByCount 1:ByReach
        public int nAverageNum;
        public int nAcousticWeightingType; // 聲級計 A:0 B:1 C:2 D:3 Z:4
        public int nWindowType; // 視窗型態 0:None 1:HFT248D 2:Hann 3:Hamming 4:Flattop
        public float fFmin;
        public float fdBreference;
        public int nIntegrationStage; //j=0: j is not spectrum  j=1:velocity == 1 base integration,j=2:distance == 2 base integration
        public int nHistorySignalID;
        public int nAssistantCommnID;
        public float fRPM;
        public int nRPMMeasuresType;

        /// <summary>
        /// By the ratio noted on nTotalAccurateCount, a reach setting of 50 gives 50 × 0.8 = 40.
        /// </summary>
        public int nAvrReachSet; //平均達數設定值(轉成pvc計數用)
        public int nCurrentCount;
        public float fAvrGain; // 平均增益
        public int pMeasuresBuf;
        public int pHisBuf;
        public int pWeightingCo;
        /// <summary>
        /// For example, the formula in this comment gives 8 + 8 + 2 + 16 + 6 = 40 when n is 1, and
        /// 56 when n is 2.
        /// </summary>
        public int nMeasuresBufLen; //量測資料陣列長度(8+8+2+8*n*2+6)
        public int nTotalAccurateCount; //nAvrReachSet * 0.8
        public int nCurrentAccurateCount;

        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;

        /// <summary>
        /// Same pattern as VDCWaveformModule.Initialize, applied to four attributes. nCurrentCount,
        /// nCurrentAccurateCount, fAvrGain and the buffer fields are left as they were.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            waveSignal = new DataSourceBasicAtrribute();
            spectrumSignal = new DataSourceBasicAtrribute();
            vdcMeasures = new DataSourceBasicAtrribute();
            inputSignal.Initialize();
            waveSignal.Initialize();
            spectrumSignal.Initialize();
            vdcMeasures.Initialize();
        }

    };

    /// <summary>
    /// Composite host that places a VCSShockModuleHost and then a TempHumModuleHost in one value,
    /// in that order under default sequential layout.
    /// </summary>
    public struct VTHShockModuleHost : IVCSShockModuleHost
    {
        public VCSShockModuleHost shockHost;
        public TempHumModuleHost tempHumHost;
        
        /// <summary>
        /// Marshal.SizeOf(this) boxes the struct and returns its unmanaged size, computed from both
        /// nested layouts. The shock part adds the same 428 bytes its own ByteSize returns, plus
        /// the temperature-humidity part and any alignment padding. Unlike the constants, this
        /// result follows field changes automatically.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return System.Runtime.InteropServices.Marshal.SizeOf(this);
            }
        }
    }

    public struct VTHShockModuleHostEx : IVCSShockModuleHost
    {
        public VCSShockModuleHostEx shockHost;
        public TempHumModuleHost tempHumHost;

        /// <summary>
        /// Same computation as VTHShockModuleHost. Here the shock part contributes 580 bytes, which
        /// matches VCSShockModuleHostEx.ByteSize.
        /// </summary>
        public int ByteSize
        {
            get
            {
                return System.Runtime.InteropServices.Marshal.SizeOf(this);
            }
        }
    }

    /// <summary>
    /// Zoom FFT decimation record with input, output and history attributes, followed by numeric
    /// decimation, band and phase settings. Initialize resets only the three attributes.
    /// </summary>
    public struct ZoomFFTDecModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute HistorySignal;

        public int Fa;
        public float StartFreq;
        public float AnalysisBand;
        public float DeltaTheta; //1 / gain factor
        public int DecRate;
        public int TotalDecStage;
        public int DecHistoryLength;
        public int DecStage;
        public float InputLength;
        public int OutputLength;
        public float CurTheta;
        public float nDeltaTheta;
        public int nZoomRate;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        /// <summary>
        /// Assigns a new instance to each of the three attributes and then initializes it, in that
        /// order. Working values such as CurTheta, DecStage and the lengths are not reset.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            HistorySignal = new DataSourceBasicAtrribute();
            inputSignal.Initialize();
            outputSignal.Initialize();
            HistorySignal.Initialize();
        }
    }
}
