/*
 * Value-type records that each hold one kind of processing module's DataSourceBasicAtrribute
 * endpoints (inputs, outputs and sometimes a history signal) along with public int and float
 * fields. The only behavior is an Initialize method on every struct. It replaces each
 * DataSourceBasicAtrribute field with a newly constructed value and then calls Initialize on that
 * value. Apart from the Remez filter's nFilterType and the endpoints, Initialize leaves every
 * field as it was. Because these are structs, Initialize affects only the variable it is called
 * on, so calling it on a copy leaves the original's endpoints unchanged.
 */
using System;


namespace Common
{
    /// <summary>
    /// One input endpoint and one output endpoint with no other fields, so Initialize is the whole
    /// of its setup.
    /// </summary>
    public struct LogModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        #region 初始化

        /// <summary>
        /// Each endpoint is reassigned before it is initialized, so any settings it held before
        /// this call are discarded rather than kept.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
        }
        #endregion
    }



    /// <summary>
    /// Two inputs feeding one output. DivModule, MulModule, AddModule and SubModule declare these
    /// same three fields and identical Initialize bodies, so a layout change made to one leaves the
    /// others as they are.
    /// </summary>
    public struct DivModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal;

        #region 初始化

        /// <summary>
        /// All three endpoints are constructed first and initialized afterwards in declaration
        /// order. Assigning a new value after Initialize instead would replace whatever Initialize
        /// had set up.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal1 = new DataSourceBasicAtrribute();
            this.inputSignal2 = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal1.Initialize();
            this.inputSignal2.Initialize();

            this.outputSignal.Initialize();
        }
        #endregion
    }

    /// <summary>
    /// Same three-endpoint layout and Initialize body as DivModule.
    /// </summary>
    public struct MulModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal;

        #region 初始化

        /// <summary>
        /// Same construct-then-initialize sequence as DivModule.Initialize, covering both inputs
        /// and the output.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal1 = new DataSourceBasicAtrribute();
            this.inputSignal2 = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal1.Initialize();
            this.inputSignal2.Initialize();

            this.outputSignal.Initialize();
        }
        #endregion
    }

    /// <summary>
    /// Same three-endpoint layout and Initialize body as DivModule.
    /// </summary>
    public struct AddModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal;

        #region 初始化

        /// <summary>
        /// Rebuilds both inputs and the output; nothing else is stored in this struct.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal1 = new DataSourceBasicAtrribute();
            this.inputSignal2 = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal1.Initialize();
            this.inputSignal2.Initialize();

            this.outputSignal.Initialize();
        }
        #endregion
    }

    /// <summary>
    /// Same three-endpoint layout and Initialize body as DivModule.
    /// </summary>
    public struct SubModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal;

        #region 初始化

        /// <summary>
        /// Rebuilds both inputs and the output in the same order as the other two-input modules.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal1 = new DataSourceBasicAtrribute();
            this.inputSignal2 = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal1.Initialize();
            this.inputSignal2.Initialize();

            this.outputSignal.Initialize();
        }
        #endregion
    }

    /// <summary>
    /// One input, one output and two int fields.
    /// </summary>
    public struct NULLModule
    {
        public DataSourceBasicAtrribute inputSignal;

        public DataSourceBasicAtrribute outputSignal;
        
        /// <summary>
        /// Initialize does not assign nAverageHisID or nWithWindow, so they are zero on a default
        /// struct and otherwise keep their last assigned values.
        /// </summary>
        public int nAverageHisID;
        public int nWithWindow;

        #region 初始化

        /// <summary>
        /// Only the two endpoints are rebuilt here; the two int fields are left unchanged.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();

            this.outputSignal.Initialize();
        }
        #endregion
    }
#region OctaveModule
    /// <summary>
    /// Four endpoints followed by a long run of int and float fields. Initialize rebuilds only the
    /// endpoints. Every numeric field keeps whatever value it had, so reusing a module after
    /// Initialize still carries the earlier IDs, lengths and counts unless they are assigned
    /// separately.
    /// </summary>
    public struct OctaveModule
    {
        

        public DataSourceBasicAtrribute inputSignal;

        public DataSourceBasicAtrribute outputSignal;

        /// <summary>
        /// BandTraveOutput and TimeTraceOutput are additional output endpoints, and Initialize
        /// handles them exactly like inputSignal and outputSignal.
        /// </summary>
        public DataSourceBasicAtrribute BandTraveOutput;

        public DataSourceBasicAtrribute TimeTraceOutput;
        
        /// <summary>
        /// None of the numeric fields from here to nReserved7 is touched by Initialize.
        /// </summary>
        public int nOctResRecip;
        
        public float fLowFr;
        
        public float fHighFr;
        
        public int nAverageType;
        
        public float fAverageTime;
        
        public int nWeightingType;
        public int nDisplayChart;
        public float fdBReference;

        
        public int nTraceMode;
        
        public float fTraceFr;
        
        public int TraceRefBandIndex;
        
        public float fTraceUpdateTime;
        
        public int nTraceTimeLen;
        
        public int nTraceCirBufID;

        public int pTraceCirBuf;
        
        public int CurTraceFramePos;

        public float fCoBenchMark;

        
        public int nStartBandNum;
        
        public int nBandTotalNum;

        public int pBandTraceBuf;
        
        public int nBandTraceBufSignalPoolID;

        public int pDeciBuf;
        
        public int nDeciBufID;
        
        public int nDeciBufLen;

        public int pDAQTraceBuf;
        
        public int nDAQTraceNum;
        
        public int nDAQTraceBufID;

        public int pCircularBuf;
        
        public int nCircularBufID;
        
        public int nCircularBufLen;

        public int pBandPassFilterBuf;
        
        public int nBandPassFilterBufID;
        
        public int nBandPassFilterTotalNum;

        public int pIRam;
        
        public int nModuleIndex;
        public int nTriggerStatusIndex;

        public int nTriggerFlag;

        public int nTriggerType;

        public int nTriggerMode;

        public float fTriggerTimeDelay;

        public int nTriggerArmType;

        public int nCompareType;

        public float fLow;

        public float fHigh;

        public int nTriggerSourceID;

        public int nReserved;

        public float fSpectrumUpdateTime;

        public float fLinearValue;

        public int nFrPassBandFilterTotalLen;

        public int nIIRCoBufTotalLen;

        public int nTraceDeltaCountNum;

        public int nCurTraceDeltaCount;

        public int nDisUpdateCountNum;

        public int nCurDisUpdateCount;
        
        public float fWeightedValue;

        public int pIIRTraceBuf;

        public int  nIIRFilterNum;

        public int pIIRCoBuf;

        public int pIIRDelayBuf;

        public int nTotalDelayLen;

        public int pSpectrumBuf;

        public int nValidSpectrumLen;

        public int nFreeInRamBufLen;

        public int pFrBandPassFilterUsedInRamBuf;

        public int pIIRCoUsedInRamBuf;

        public float fIIRFsBenchMark;

        public int nReserved3;

        public int nReserved4;

        public int nReserved5;

        public int nReserved6;

        public float nReserved7;

        #region 初始化

        /// <summary>
        /// All four endpoints are constructed first and then initialized in declaration order.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();

            this.outputSignal = new DataSourceBasicAtrribute();

            this.BandTraveOutput = new DataSourceBasicAtrribute();

            this.TimeTraceOutput = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();

            this.outputSignal.Initialize();

            this.BandTraveOutput.Initialize();

            this.TimeTraceOutput.Initialize();
        }
        #endregion
    }
     #endregion

    /// <summary>
    /// Input, output and history endpoints followed by int and float fields. Of these, only the
    /// endpoints are reset by Initialize.
    /// </summary>
    public struct OrderTrackingDecModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;
        public int TotalDecStage;
        public int DecRate;
        public int CurrentStage;
        public int Sequence;
        public int RunMode;
        public int TotalPulseCount;
        public int TotalTimeCount;
        public int MaxCount;

        public int Restart;//reset to zero if UseFixSample and start point==consumed point
        public int HoldOffTime;

        public int EdgeType;
        public int PulsePerRev;
        public float PulseEdgeVal;
        public float LowRPM;
        public float HighRPM;

        public int RPMTriggerForStart;
        public float StartRPMTriggerValue;

        public int RPMTriggerForStop;
        public float StopRPMTriggerValue;

        public float CurRPM;
        public float HisVal;
        public float HisVal2;

        // fixed sample parameters
        public float fHoldOffTime;
        public float fPulsePerRev;

        #region 初始化

        /// <summary>
        /// Rebuilds the three endpoints; pulse, RPM and count fields are left as they were.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.historySignal.Initialize();
        }

        #endregion 初始化

    }

    /// <summary>
    /// Declares the same scalar fields as OrderTrackingDecModule, in the same order up to
    /// fPulsePerRev. The single output is replaced by autoStageOutputSignal and
    /// fixedStageOutputSignal, and further fields are appended at the end.
    /// </summary>
    public struct OrderTrackingDecExModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute autoStageOutputSignal;
        public DataSourceBasicAtrribute fixedStageOutputSignal;
        public DataSourceBasicAtrribute historySignal;
        public int TotalDecStage;
        public int DecRate;
        public int CurrentStage;
        public int Sequence;
        public int RunMode;
        public int TotalPulseCount;
        public int TotalTimeCount;
        public int MaxCount;

        public int Restart;//reset to zero if UseFixSample and start point==consumed point
        public int HoldOffTime;

        public int EdgeType;
        public int PulsePerRev;
        public float PulseEdgeVal;
        public float LowRPM;
        public float HighRPM;

        public int RPMTriggerForStart;
        public float StartRPMTriggerValue;

        public int RPMTriggerForStop;
        public float StopRPMTriggerValue;

        public float CurRPM;
        public float HisVal;
        public float HisVal2;

        // fixed sample parameters
        public float fHoldOffTime;
        public float fPulsePerRev;
        /// <summary>
        /// The fields from nCFSStage down to fReserved3 have no counterpart in
        /// OrderTrackingDecModule.
        /// </summary>
        public int nCFSStage;
        public int nTachoID;
        public float nIndirectGearRate;
        public int   nReserved3;
        public float fMaxOrder;
        public float fDeltaOrder;

        public float fReserved2;
        public float fReserved3;


        #region 初始化

        /// <summary>
        /// Rebuilds all four endpoints, both output endpoints included. The appended fields and the
        /// other scalar fields stay unchanged.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.autoStageOutputSignal = new DataSourceBasicAtrribute();
            this.fixedStageOutputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.autoStageOutputSignal.Initialize();
            this.fixedStageOutputSignal.Initialize();
            this.historySignal.Initialize();
        }

        #endregion 初始化

    }

    /// <summary>
    /// Three endpoints plus run-mode, order, RPM, averaging and window fields.
    /// OrderTrackingComplexTRKUpDownModule declares the same scalar fields in the same order.
    /// </summary>
    public struct OrderTrackingAnalysisModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;

        public int RunMode;
        public int OrderSpanMode;
        public int AverateStrategy;
        public int WeightingFunction;

        public float LowRPM;
        public float HighRPM;
        public float DeltaRPM;

        public float MaxOrder;
        public float DeltaOrder;
        /// <summary>
        /// Sequence and Restart are float here, whereas the fields with these names in the
        /// decimation and tacho modules are int.
        /// </summary>
        public float Sequence;
        public float OrderOfInterest;

        public float CurRPM;
        public float PreRPM;
        public float Restart;

        public int AverageNumber;

        public int WindowType;
        public int CalcBandRMS;
        public float StartFreq;
        public float StopFreq;

        #region 初始化

        /// <summary>
        /// Only the input, output and history endpoints are reset; CurRPM, PreRPM and the other
        /// scalar fields keep their values.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.historySignal.Initialize();
        }

        #endregion 初始化

    }

    /// <summary>
    /// Has two output endpoints, outputSignal and RPMoutputSignal. Its pulse and RPM fields share
    /// names with those in the decimation modules but come in a different order, and RunMode,
    /// DeltaRPM and fPulseDetectRes are added at the end.
    /// </summary>
    public struct OrderTrackingTachoModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute RPMoutputSignal;

        public int TotalPulseCount;
        public int TotalTimeCount;
        public int MaxCount;

        public int Restart;

        public int RPMTriggerForStart;
        public float StartRPMTriggerValue;

        public int RPMTriggerForStop;
        public float StopRPMTriggerValue;

        public int EdgeType;
        public int PulsePerRev;
        public float PulseEdgeVal;
        public float LowRPM;
        public float HighRPM;
        public float CurRPM;

        public float HisVal;
        public float HisVal2;

        // fixed sample parameters
        public float fHoldOffTime;
        public float fPulsePerRev;
        public int RunMode;
        public float DeltaRPM;
        public float fPulseDetectRes;
        public float fReserved1;

        #region 初始化

        /// <summary>
        /// Rebuilds the input and both outputs; all of the scalar fields are left unchanged.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.RPMoutputSignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.RPMoutputSignal.Initialize();
        }

        #endregion 初始化

    }



    /// <summary>
    /// Two inputs paired with two outputs, two float settings and eight reserved fields.
    /// </summary>
    public struct OrderTrackingOrbitModule
    {
        public DataSourceBasicAtrribute inputSignal1;
        public DataSourceBasicAtrribute inputSignal2;

        public DataSourceBasicAtrribute outputSignal1;
        public DataSourceBasicAtrribute outputSignal2;

        public float fRefreshTime;
        public float fResolution;
        public float fReserved0;
        public float fReserved1;
        public int nReserved0;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        #region 初始化

        /// <summary>
        /// Both inputs are constructed before both outputs, and the four endpoints are then
        /// initialized in that same order.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal1 = new DataSourceBasicAtrribute();
            this.inputSignal2 = new DataSourceBasicAtrribute();

            this.outputSignal1 = new DataSourceBasicAtrribute();
            this.outputSignal2 = new DataSourceBasicAtrribute();

            this.inputSignal1.Initialize();
            this.inputSignal2.Initialize();

            this.outputSignal1.Initialize();
            this.outputSignal2.Initialize();
        }

        #endregion 初始化

    }

    /// <summary>
    /// Same scalar fields as OrderTrackingAnalysisModule. Two extra outputs, outputSignalCTRKup and
    /// outputSignalCTRKdown, sit between outputSignal and historySignal.
    /// </summary>
    public struct OrderTrackingComplexTRKUpDownModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute outputSignalCTRKup;
        public DataSourceBasicAtrribute outputSignalCTRKdown;
        public DataSourceBasicAtrribute historySignal;

        public int RunMode;
        public int OrderSpanMode;
        public int AverateStrategy;
        public int WeightingFunction;

        public float LowRPM;
        public float HighRPM;
        public float DeltaRPM;

        public float MaxOrder;
        public float DeltaOrder;
        public float Sequence;
        public float OrderOfInterest;

        public float CurRPM;
        public float PreRPM;
        public float Restart;

        public int AverageNumber;

        public int WindowType;
        public int CalcBandRMS;
        public float StartFreq;
        public float StopFreq;

        #region 初始化

        /// <summary>
        /// Rebuilds all five endpoints in declaration order and leaves the scalar fields untouched.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.outputSignalCTRKup = new DataSourceBasicAtrribute();
            this.outputSignalCTRKdown = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.outputSignalCTRKup.Initialize();
            this.outputSignalCTRKdown.Initialize();
            this.historySignal.Initialize();
        }

        #endregion 初始化

    }

    /// <summary>
    /// PeakModule and PeakPeakModule declare identical fields and identical Initialize bodies:
    /// three endpoints, eight int fields and five float fields.
    /// </summary>
    public struct PeakModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;

        public int nLength;

        public int nCount;

        public int nOverlapRatio;

        public float fAverageTime;

        public int nCurCalculateLength;

        public int nCurOverLapPoints;

        public int nTotalCalculateLength;

        public int nTotalOverlapPoints;

        public float fBlockSum1;

        public float fBlockSum2;

        public float fBlockSum3;

        public float fBlockSum4;

        #region 初始化
        /// <summary>
        /// Only the three endpoints are reset; the lengths, counts and the four fBlockSum values
        /// keep their previous values.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.historySignal.Initialize();
        }
        #endregion 初始化
    }

    /// <summary>
    /// Field-for-field the same as PeakModule.
    /// </summary>
    public struct PeakPeakModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;

        public int nLength;

        public int nCount;

        public int nOverlapRatio;

        public float fAverageTime;

        public int nCurCalculateLength;

        public int nCurOverLapPoints;

        public int nTotalCalculateLength;

        public int nTotalOverlapPoints;

        public float fBlockSum1;

        public float fBlockSum2;

        public float fBlockSum3;

        public float fBlockSum4;

        #region 初始化
        /// <summary>
        /// Same reset as PeakModule.Initialize: three endpoints rebuilt, with the numeric fields
        /// unchanged.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.historySignal.Initialize();
        }
        #endregion 初始化
    }
    

    /// <summary>
    /// Four endpoints (input, waveSignal, spectrumSignal and vdcMeasures) followed by averaging,
    /// weighting, window and RPM fields and several int fields.
    /// </summary>
    public struct PVDAnalysisModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute waveSignal;
        public DataSourceBasicAtrribute spectrumSignal;
        public DataSourceBasicAtrribute vdcMeasures;
        public int nAverageDomain;
        public int nAverageType;
        public int nAverageNum;
        public int nAcousticWeightingType;
        public int nWindowType;
        public float fFmin;
        public float fdBreference;
        public int ndBRefType;
        public int nHistorySignalID;
        public int nAssistantCommnID;

        public float fRPM;
        public int nRPMMeasuresType;

        public int nAvrReachSet;
        public int nCurrentCount;

        public float fAvrGain;
        public int pMeasuresBuf;

        public int pHisBuf;
        public int pWeightingCo;

        public int nMeasuresBufLen;

        public int nTotalAccurateCount;
        public int nCurrentAccurateCount;

        public int nIntegrationStage;//6,计数多少的单位，每计数nIntegrationStage，差分滤波器退一步

        public int nDownNumber;

        public int nReserved6;
        public int nReserved7;
        public int nReserved8;
        public int nReserved9;

        #region 初始化
        /// <summary>
        /// All four endpoints are rebuilt, including vdcMeasures. The counters and buffer-related
        /// int fields are not reset.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.waveSignal = new DataSourceBasicAtrribute();
            this.spectrumSignal = new DataSourceBasicAtrribute();
            this.vdcMeasures = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.waveSignal.Initialize();
            this.spectrumSignal.Initialize();
            this.vdcMeasures.Initialize();
        }
        #endregion 初始化
    }

    /// <summary>
    /// Two endpoints followed by a long list of filter, integration and decimation fields,
    /// including a nested tagDecimationDaq value.
    /// </summary>
    public struct PVDAWaveformModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nWaveMode;//0-信号波形，1-积分波形，2-微分波形

        public float fHFFmax; //PVDA 高通滤波器 最大截止频率

        public float fPVDHPFBandFcRatio;

        public float fFmax;

        public float  fFmin;

        public int nIntegrationStage;
        
        public int nIntegrationMode;

        public float fCutOffFrequency;

        public int nAssistantCommnID;//指向请求的参考谱
        public int nAssistantID1;//和nIntegrationMode结合使用，记录低通，高通滤波器滤波器状态存储buffer
        public int nAssistantID2;

        public int nEdiableReserved0;
        public int nEdiableReserved1;
        public int nEdiableReserved2;
        public int nEdiableReserved3;
        public int nEdiableReserved4;
        public int nEdiableReserved5;
        public int nEdiableReserved6;
        public int nEdiableReserved7;
        public int nEdiableReserved8;
        public int nEdiableReserved9;

        public float pole;
        public float fHistoryY1;
        public float fHistoryY2;
        public float fHistoryY3;
        public float fHistoryY4;
        public float fHistoryY5;

        public int nIntAccuraceTotalNum;
        public int nCurIntAccuraceCount;
        public int nOrder;
        public int nTotalDecimStage;
        public int nReserved12;

        public int nDowmSampleNum;
        public int nDecistageNum;

        /// <summary>
        /// Initialize does not reset pDeciTrace, so it keeps the value it held when Initialize ran,
        /// or its default on a new struct.
        /// </summary>
        public tagDecimationDaq pDeciTrace;

        public float pDeciDataBuf;
        public int nDeciOutputTotalNum;
        public int nDeciOutputCurCount;

        public float pPVDHPFHisBuf;
        public int nPVDHPFHisBufLen;

        public float pPVDHPFFilter;
        public int nPVDHPFFilterLen;
        public int nPVDHPFHisValidLen;

        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;        
        public int nReserved9;

        #region 初始化
        /// <summary>
        /// Rebuilds just the input and output endpoints. The history values, filter fields and
        /// pDeciTrace remain as they were.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
        }
        #endregion 初始化
    }




    /// <summary>
    /// Input, output and a history endpoint (capitalized HistorySignal here), followed by window,
    /// averaging and reserved fields.
    /// </summary>
    public struct RawFFTModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute HistorySignal;
        public int WinType;

        public int AverageMode;
        public int nAverageNum;
        public float fAverageGain;
        public int nCount;

        public  int nReserved;

        public int nZoomFFTFlag;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        #region 初始化
        /// <summary>
        /// Resets the three endpoints only; nAverageNum, fAverageGain, nCount and the other scalar
        /// fields are unchanged.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.HistorySignal = new DataSourceBasicAtrribute();
            
            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.HistorySignal.Initialize();
        }
        #endregion 初始化
    }

    /// <summary>
    /// The only module struct in this file carrying the Serializable attribute.
    /// </summary>
    [Serializable]
    public struct RemezFilterModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;
        
        public int nFilterType;
        public float fcRatio1;
        public float fcRatio2;
        public float fc1;
        public float fc2;
        public float fTrband1;
        public float fTrband2;
        public float fRipple;
        public float fAtten;
        public int nFilterLength;
        public int nSuccessFlag;
        public int nCount;

        #region 初始化
        /// <summary>
        /// The only Initialize in this file that assigns a scalar field. After the endpoints are
        /// rebuilt, nFilterType is forced to 2, overwriting any earlier choice. The cutoff,
        /// transition-band, ripple and length fields keep their values.
        /// </summary>
        public void Initialize()
        {
            this.inputSignal = new DataSourceBasicAtrribute();
            this.outputSignal = new DataSourceBasicAtrribute();
            this.historySignal = new DataSourceBasicAtrribute();

            this.inputSignal.Initialize();
            this.outputSignal.Initialize();
            this.historySignal.Initialize();
            nFilterType = 2;    // lowPass default

        }
        #endregion 初始化
    }
}
