using System;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Parameter block exchanged with the signal processor; the field order is the wire order, so
    /// Export2DSPFormat and ImportFormDSPFormat must list the fields in the same sequence as they
    /// are declared.
    /// </summary>
    [Serializable]
    public struct DisplayParam
    {

        public int Flag;
        public int DisplayStatus;
        public int AcceptedFrameNum;
        public int TotalFrameNum;
        public int AverageNum;
        public float OutputPeak;

        //for expanded Display Block which will be in Res.h;
        public int DIOStatus;
        public int ChannelStatusDWBufferLength;
        public int SysStatusExpand;

        public int DisplaySignalCount;
        public int ReportType;

        //for large display percentage, if -1, then not using. 
        public int LargeDisplayPercentage;

        public int nTHDStatusSize;
        public int nFreeSectorNum;
        public int nPLCstatusForSpiderM;
        public int nTacho2RPM;

        /// <summary>
        /// Fixed at 64 rather than measured: the sixteen fields written by Export2DSPFormat, at
        /// four bytes each, make 64 bytes, so adding a field means changing this number too.
        /// </summary>
        public int Size
        {
            get { return 64; }
        }



        /// <summary>
        /// Fixed marker value, separate from the Flag field, which is whatever the last import read
        /// from the buffer.
        /// </summary>
        public int DPFlag
        {
            get { return 0x7654321; }
        }

        /// <summary>
        /// Parameter flags from 200000 through 399999 belong to this group.
        /// </summary>
        public static int VCSParameterFlag //200000 - 399999       
        {
            get { return 200000; }
        }

        /// <summary>
        /// Parameter flags from 100000 through 199999 belong to this group, so it sits just below
        /// the range of VCSParameterFlag.
        /// </summary>
        public static int LimitParameterFlag //100000 - 199999       
        {
            get { return 100000; }
        }

        /// <summary>
        /// Writes the block into dspModule starting at offset and leaves offset just past the last
        /// field. The caller must size the buffer for Size bytes from the starting offset.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.WriteBuffer(dspModule, ref offset, this.Flag);
            Utils.WriteBuffer(dspModule, ref offset, this.DisplayStatus);
            Utils.WriteBuffer(dspModule, ref offset, this.AcceptedFrameNum);
            Utils.WriteBuffer(dspModule, ref offset, this.TotalFrameNum);
            Utils.WriteBuffer(dspModule, ref offset, this.AverageNum);
            Utils.WriteBuffer(dspModule, ref offset, this.OutputPeak);
            Utils.WriteBuffer(dspModule, ref offset, this.DIOStatus);
            Utils.WriteBuffer(dspModule, ref offset, this.ChannelStatusDWBufferLength);
            Utils.WriteBuffer(dspModule, ref offset, this.SysStatusExpand);
            Utils.WriteBuffer(dspModule, ref offset, this.DisplaySignalCount);
            Utils.WriteBuffer(dspModule, ref offset, this.ReportType);
            Utils.WriteBuffer(dspModule, ref offset, this.LargeDisplayPercentage);
            Utils.WriteBuffer(dspModule, ref offset, this.nTHDStatusSize);
            Utils.WriteBuffer(dspModule, ref offset, this.nFreeSectorNum);
            Utils.WriteBuffer(dspModule, ref offset, this.nPLCstatusForSpiderM);
            Utils.WriteBuffer(dspModule, ref offset, this.nTacho2RPM);
        }

        /// <summary>
        /// Calling this always throws, so callers must use Export2DSPFormat instead.
        /// </summary>
        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reads the block back in the same field order that Export2DSPFormat writes it, advancing
        /// offset the same way; changing the order on only one side shifts every field after the
        /// change.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref this.Flag);
            Utils.ReadBuffer(dspModule, ref offset, ref this.DisplayStatus);
            Utils.ReadBuffer(dspModule, ref offset, ref this.AcceptedFrameNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.TotalFrameNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.AverageNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.OutputPeak);
            Utils.ReadBuffer(dspModule, ref offset, ref this.DIOStatus);
            Utils.ReadBuffer(dspModule, ref offset, ref this.ChannelStatusDWBufferLength);
            Utils.ReadBuffer(dspModule, ref offset, ref this.SysStatusExpand);
            Utils.ReadBuffer(dspModule, ref offset, ref this.DisplaySignalCount);
            Utils.ReadBuffer(dspModule, ref offset, ref this.ReportType);
            Utils.ReadBuffer(dspModule, ref offset, ref this.LargeDisplayPercentage);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nTHDStatusSize);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nFreeSectorNum);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nPLCstatusForSpiderM);
            Utils.ReadBuffer(dspModule, ref offset, ref this.nTacho2RPM);
        }
    }

    //called processedDisplayParam_dio in dps
    public struct ExpDisplayParam
    {
        public int nClockFailedTimes;
        public int nValidFlag;
        public int nHighAbortLines;
        public int nLowAbortLines;
        /// <summary>
        /// The three float arrays below must hold exactly 8 elements for marshalling to match the
        /// fixed layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fCurLowRMSLevel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fChannelRMSChangeRate;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fPeakChangeRate;
        public int nTimeLimitExceeded;
        public int nTimeLimitExceeded2;
        public int nFreqDomainLimitChannelExceeded;
        public int nFreqDomainLimitChannelExceeded2;
        /// <summary>
        /// Fixed-length trailing areas of 96 ints and 128 floats; a null or wrongly sized array
        /// breaks marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 96)]
        public int[] nParam;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public float[] fParam;

        public int Size
        {
            get
            {
                // Measured from the marshalled layout, so the size follows the SizeConst values
                // above rather than being a hand-kept constant.
                return Marshal.SizeOf<ExpDisplayParam>(this);               
            }
        }
    }

    /// <summary>
    /// Switches that choose how display data is parsed; every switch defaults to the ordinary
    /// parsing path.
    /// </summary>
    public class DisplayDataParseSetting
    { //add VCS data parser enable flag to force VCS to parse by VCS approach
        public bool IsVCS { get; set; } = false;

        //add Random data parser enable flag to force Random to parse by VCS approach
        public bool IsRandom{ get; set; } = false;

        //DisplayData will keep stubbornly attempting to parse data  until DSPBusy is no long true, instead of log it and ignore;
        public bool IgnoreAndContinue { get; set; } = false;

        //OverallSyncBody always uses ESM, if it is DSA data, seems no body knows how to parse it, 
        //it should be set to according flag in accordance with measurement type;
        public bool IsDSA { get; set; } = false;

        //sometime it is fake DSA channels (in DSA mode, but parsed by regular approach), for example SRS mode,
        //in that case, we pass deltaF to let VibrationData know what to do.
        public double DSADeltaF { get; set; } = double.NaN;
    }
    //This file defines all the structures that are downloaded to the DSP


    [Serializable]
    public struct DSAParam
    {
        /* parameters should be in RES.H */
        public int WindowType;
        /// <summary>
        /// Layout of the analysis block sent to the processor; the field order defines the byte
        /// layout.
        /// </summary>
        public int AverageType;
        public int AverageNum;
        public int BlockSize;
        public int OverlapRatio;
        public int SampleRate;

        /* STREAM */
        public int StreamExtractRate;

        public int nAcqMode; //0: single triggered; 1: Multiple triggered; 2: Periodic; 
        public int nTriggerSourceID;
        public int nTriggerType; //bit0:  0: rising edge;   1: falling Edge
        //         bit1:  0: DIO         1: GCS channel    
        //         bit2:  0: NoGClevel   1: using GCS level for triggerlevel/hsyt   
        public int nTriggerOffset; //Pre-post trigger: 0: pre-trigger;  1: post-trigger
        public float fTriggerLevel;
        /// <summary>
        /// These three window parameters mean different things depending on WindowType, as the
        /// notes beside each one say.
        /// </summary>
        public float fWinParam0; //for Hanning window, it is pretrigger length
        //for rectangular window, it is posttrigger length
        //for Flattop window, it is windowing factor 
        public float fWinParam1; //For Hanning window, it is trigger threshold
        //For Rectangular window, it is the acceptance level
        public float fWinParam2; //For Hanning window, it is the foreground duration threshold (window delay)
        //For Rectangular window, it is the quality threshold;
        public float fTriggerLowLevel;

        public int OctaveType;
        public int LoagAnalysis;
        public float LowFreq;
        public float HighFreq;
        public float ReferenceFreq;
        public float DampingRatio;

        public int TachoEdgeType;
        public float TachoEdgeValue;
        public float TachoPulsePerRevolution;
        public int BroadCastDataFlag;
        public int ExcitationChannelID;
        public float SLMUpdateDeltaT;
        public int RMSSamplingRate;
        public int AverageOnOffFlag;

        public int nAcqDeciUsedFlag; //Bypass Hardware Decimation or always use Hardware Decimatio: 
        public float LowPassCutoffFreq;

        /* added for random, sine, transient, shock */
        public int nEMAParams;
        /// <summary>
        /// Reserved35 also carries the value of nSlaveSyncFlag, so do not use it for anything else.
        /// </summary>
        public int Reserved34;
        public int Reserved35;

        /* added for sine */
        public int Reserved36;

        /* added for SpiderM */
        public int nSlaveSyncFlag //added for Spider M, it is used to mark the control on the slave(s);
        {
            set { this.Reserved35 = value; }
        }

        //max: 64 integers
        public int Size
        {
           // Measured from the marshalled layout; the note above gives 64 integers as the upper
           // limit.
           get { return Marshal.SizeOf<DSAParam>(this); }
        }
    }

	/// <summary>
	/// Recording settings block. Size is a hand-kept constant, so it must be kept in step whenever
	/// fields change.
	/// </summary>
	public struct GlobalRecordConfiguration
	{
		public int nStartRecordWhenTestStart; //0 or 1
		public int nStartRecordWithAbsoluteTime;
		public int nStartRecordWhenTriggered;
		public int nStartRecordWithDIO;
		public int nStartRecordWhenLimitExceeded;
        public int nStartRecordWhenTimeStatusLimitExceeded;
		public int nRecordDuration;

		public int nUseCircularBufferRecording; // 1: uses circular recording. 0: not using it.
		public int nCircularBufferLength;
		public int nAutoRepeatRecordingType;   
		public int nAutoRepeatRecordingInterval;
		public int nAutoRepeatRecordingCount;
		public int nDIOPinID;
		public int nLimitExceedType; //0: move acc level; 1: peak level exceeded; 2: exp peak level exceeded
		
		/// <summary>
		/// This is the only double in the block, so it may cause alignment padding when the struct
		/// is marshalled.
		/// </summary>
		public double dRecordStartTime;
		public int nRenameRecord;
		public int nRecordStartID;
		/// <summary>
		/// The record name buffer must be exactly 128 bytes long.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] RecordName;
		public int nCurrentRecordingCount;

		public int nStopRecordEventType;
		public int nDIOStopPinID;
        public int nRecordChannelID;
        public int nLimitRecordTotalTime;
        public int nLimitRecordDuration;
        public int nExtendRecordDuration;

        //GPS time stamp recording
        public int nUseGPSTimeStampRecording;
        public int nReserved8;
        public int nReserved9;
        public float fHighRPMEdge;
        public float fLowRPMEdge;

        public float fReserved2;
		public float fReserved3;
		public float fReserved4;
		public float fReserved5;
		public float fReserved6;
		public float fReserved7;
		public float fReserved8;
        public float fReserved9;



        public int Size
        { 
            // Hand-kept byte count that has to be updated whenever fields are added, removed or
            // resized.
            get { return 280; }
        }
    }
}
