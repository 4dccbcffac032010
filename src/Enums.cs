namespace Common
{
    /// <summary>
    /// Values after DualPushPush are implicit and follow declaration order, so DualPushPull2 is 12.
    /// Because stored configurations hold the number, new kinds must be appended at the end, never
    /// inserted.
    /// </summary>
    public enum MIMOShakerTableConfigType
    {
        DualPushPush = 0,
        DualPushPull,
        DualVertical,
        TripleAxis,
        Other,
        MESADualPushPush,
        MESADualVertical,
        MESADualPushPull1,
        MESADualPushPull2,
        MESATriplePushPush,
        MESATripleVertical,
        QuadAxis,
        DualPushPull2,
    }

    public enum ManualOperation
    {
        Unknown = 0,
        Reject = 1,
        Accept = 2,
    }

    public enum MapType
    {
        Enumeration = 0,
        Element = 1,
    }

    public enum MathTypeForSpiderM
    {
        ADD = 0,
        SUB = 1,
        MUL = 2,
        QUO = 3,
    }

    /// <summary>
    /// Values are implicit from Acceleration = 0 up to Altitude = 20. Reordering or inserting
    /// before AF changes every stored quantity after that point. AF is pinned to 100 so it stays
    /// apart from the running sequence.
    /// </summary>
    public enum MeasurementQuantityType
    {
        Acceleration,
        Velocity,
        Displacement,
        Pressure,
        Force,
        Voltage,
        Current,
        SoundPressure,
        Time,
        Frequency,
        AngularVelocity,
        /// <summary>
        /// The member name is spelled as it stands. Renaming it changes any text form saved through
        /// ToString or Enum.Parse.
        /// </summary>
        Masss,
        Tacho,
        Angle,
        Moment,
        Strain,
        Temperature,
        AngularAcceleration,
        Resistance,
        Humidity,
        Altitude,
        AF = 100

    }

    /// <summary>
    /// Together with the other ModeType enums, these values use separate bit positions: 0x01, 0x10
    /// and 0x100. One int can therefore carry all three choices, for example Run | Blackbox | Cloud
    /// = 0x111. New values must not overlap these bits.
    /// </summary>
    public enum ModeType_EDM_Cloud
    {
        EDM = 0x00,
        Cloud = 0x100
    }

    /// <summary>
    /// Low bit of the combined mode word.
    /// </summary>
    public enum ModeType_IDLE_RUN
    {
        Idle = 0x00,
        Run = 0x01
    }

    /// <summary>
    /// Uses bit 0x10 of the combined mode word, so it never collides with Idle or Run.
    /// </summary>
    public enum ModeType_RealTime_Blackbox
    {
        RealTime = 0x00,
        Blackbox = 0x10,
    }


    /// <summary>
    /// Values are implicit from 0, with UnknownDataConditioningType as the default 0. Append new
    /// kinds at the end to keep stored numbers valid.
    /// </summary>
    public enum ModuleDataConditioningType
    {
        UnknownDataConditioningType,
        Math,
        Statistic,
        IntDiff,
        Resample,
        DigitalFilter,
        Python,
    }

    /// <summary>
    /// Values are implicit, so DataConditioning is 0 and UnknownGroup is 4. A default-initialized
    /// value reads as DataConditioning, not as UnknownGroup.
    /// </summary>
    public enum ModuleGroupType
    {
        DataConditioning,

        NullModule,
        AcquisitionModule,
        SignalAnalysis,
        UnknownGroup,
    }

    /// <summary>
    /// Every member has an explicit value, and the values are grouped by hundreds or thousands per
    /// family. Declaration order therefore does not matter: ComplexTRK 508 is listed before Orbit
    /// 507. A new member needs its own explicit number inside its family range.
    /// </summary>
    public enum ModuleType
    {
        ModuleNull = 1,

        ModuleScroll = 2,
        ModuleRMS = 3,
        ModuleTrigger = 4,
        ModuleTimeBase = 5,
        ModuleAcquisition = 6,
        ModuleVDCWaveform = 7,
        ModuleAlarm = 8,
        ModuleConversion = 9,

        ModuleStrainGage = 10,
        ModuleThreeDim = 11,
        ModuleRectSGStrain = 12,
        ModuleRectSGStress = 13,
        ModuleRectSGShear = 14,
        ModuleRectTwoRosetteSG = 15,

		ModulePVDWaveform = 16,

		ModuleAddition = 100,
        ModuleSubtraction = 101,
        ModuleDivision = 102,
        ModuleMultiply = 103,
        ModuleSqrt = 104,
        ModuleSquare = 105,
        ModuleOffsetAndScaling = 106,
        ModuleAverage = 107,
        ModuleCompare = 108,
        ModuleDifferentiation = 109,
        ModuleFreqDif = 110,
        ModuleDoubleDif = 111,
        ModuleIntegration = 112,
        ModuleIntegrationlow = 113,
        ModuleDoubleInt = 114,
        ModuleDoubleIntlow = 115,
        ModuleAbs = 116,
        ModuleLog = 117,
        ModulePeak = 118,
        ModulePeakPeak = 119,

        ModuleHistogram = 121,
        ModuleCorrelation = 122,
        ModuleAutoCorr = 123,
        ModuleRosette = 124,

        ModuleTriggerEvent = 125,

        ModuleSineUpDown = 126,

        ModuleCorrelationEx = 127,
        ModuleSineCOH = 128,
        ModuleSineFFT = 129,

        ModuleProtectedLength = 130,
        ModuleFFT = 200,
        ModuleFRF = 201,
        ModuleAutoPower = 202,
        ModuleTriSpectral = 205,
        ModuleRawFFT = 206,
        ModuleIFFT = 207,
        ModuleOctaveDaq = 207,
        ModuleOctaveAnalysis = 208,
        ModuleOctave = 209,
        ModuleSoundLevelMeter = 210,
        ModuleVDCAnalysis = 211,
        ModuleBumpTest = 212,
        ModuleCepstrum = 213,
        ModulePVDAnalysis = 215,

		ModuleFirFilter = 300,
        ModuleDecimationFilter = 303,
        ModuleRemezFilter = 304,
        ModuleIIRFilter = 306,
        ModuleZoomFFTDec = 307,
        ModuleDecimationFilterSingle = 310,

        ModuleOrderTrackingAcquisition = 500,
        ModuleOrderTrackingTRKAnalysis = 501,
        ModuleOrderTrackingCFSAnalysis = 502,
        ModuleOrderTrackingTachoMeter = 503,
        ModuleOrderTrackingCOSAnalysis = 504,
        ModuleOrderTrackingRMSAnalysis = 505,
        
		ModuleOrderTrackingComplexTRKAnalysis = 508,

        ModuleOrderTrackingOrbit = 507,

        ModuleOrderTrackingAcquisitionNew = 510,
        ModuleIndirectRPM = 511,

        ModuleSweptSineControl = 600,
        ModuleSweptSineDec = 601,
        ModuleSweptSineFRF = 602,

        ModuleSRS = 700,

        ModuleBalance = 800,
        ModuleBalanceDec = 801,
        ModuleVCSRandom = 802,
        ModuleVCSShock = 803,
        ModuleVCSMultiSine = 804,
        ModuleVCSSine = 805,
        ModuleVCSShockEx = 806,
        ModuleWholeBodyVibration = 807,
        ModuleHaltHass = 808,
        ModuleVTHRandom = 809,
        ModuleVTHShock = 810,
        ModuleVTHShockEx = 811,
        ModuleVTHMultiSine = 812,

        //Starting point of HALT/HASS Extension
        ModuleHaltHassEx = 813,
        ModuleTempHum = 814,
        ModuleTemperature = 815,

        ModuleHaltHassVib = 816,

        /// <summary>
        /// Values from 2000 form a separate range that continues numbering independently of the
        /// families above.
        /// </summary>
        ModuleSineHistory = 2000,

        ModuleDSAStatistics = 2001,

        ModuleCrossPlot = 2002,

        ModuleOTBand = 2003,

        ModuleOTOverall = 2004,

        ModuleOTOrder = 2005,

        ModuleVCSInputHistogram = 2006,

        ModuleRPMTrace = 2007,

        ModuleOTStatistics = 2008,

        ModuleErrorSpectra = 2009,

        ModuleRPMTraceBand = 2010,

        ModuleRPMTraceOverall = 2011,

        ModuleRPMTraceOrder = 2012,

        ModuleExponentialAverage = 2013,

        ModuleMIMO3Axis6DOF = 2014,

        ModuleRPMTraceStrain = 2015,

        ModuleRPMTraceShear = 2016,

        ModuleCycleCount = 3000,
    }

    public enum MoveTypeForSpiderM
    {
        MOV = 0,
        BMOV = 1,
    }

    public enum NVHAxisType
    {
        Xaxis = 0,
        Yaxis = 1,
        Both = 2,
    }

    public enum NVHFilterType
    {
        None = 0,
        Unknown = 1,
        HighPass = 2,
        LowPass = 3,
        BandPass = 4,
    }

    /// <summary>
    /// The zero-based values mean CHn has the value n - 1, so CH26 is 25. Code that converts a
    /// one-based channel number must subtract one.
    /// </summary>
    public enum NativeSourceType
    {
        CH1 = 0,
        CH2 = 1,
        CH3,
        CH4,
        CH5,
        CH6,
        CH7,
        CH8,
        CH9,
        CH10,
        CH11,
        CH12,
        CH13,
        CH14,
        CH15,
        CH16,
        CH17,
        CH18,
        CH19,
        CH20,
        CH21,
        CH22,
        CH23,
        CH24,
        CH25,
        CH26
    }


    public enum NodeType
    {
        Unknown = 0,
        InputSource = 1,
        OutputSource = 2,
        CSA = 3,

    }

    public enum NonLinearCorrection
    {
        IEC751 = 0,
        Custom = 1,
    }


    /// <summary>
    /// Marked Serializable, so .NET serialization records fields by name. Renaming or removing a
    /// field breaks reading of previously saved data, even though the misspelled
    /// nPhys_dimention_TotalNum looks like a candidate for renaming.
    /// </summary>
    [System.Serializable]
    public struct ODSFileHeaderCoCo80XWrap
    {
        public int nVersion;
        public int nReserved0;
        public int nReserved1;
        public int ID;
        public string Name;
        public string User;
        public string Description;
        public SystemTime tmCreateTime;
        public int nPhys_dimention_TotalNum;
        public int nAoUnit_TotalNum;
        public int nAoQuantity_TotalNum;
        public int nAoMesQuantity_TotalNum;
        public int nSubMatrix_TotalNum;
        public DSPGuid guid;
        public int nVoiceAnnotationFlag;
        public int nVoiceAnnotationOffset;
        public int nReserved4;
        public string TestNote;
        /// <summary>
        /// The CRC field sits in the header itself. Which bytes it covers is decided by the code
        /// that writes it.
        /// </summary>
        public int nCrc;
        /// <summary>
        /// Each count below sizes the matching offset array: nGPSCount goes with nGPSOffset,
        /// nAudioCount with nAudioOffset, and nCANCount with nCANOffset. The arrays can be null
        /// until they are filled.
        /// </summary>
        public int nODSSignalNum;
        public int nGPSCount;
        public int nAudioCount;
        public int nCANCount;
        public int nReserved2;
        public int nReserved3;
        public int nReserved5;
        public int[] nAudioOffset;
        public int[] nGPSOffset;
        public int[] nCANOffset;
        public int[] nReserved;
    }

    /// <summary>
    /// This is the shorter header form, without name, user, note, CRC or the stream tables. It is
    /// also Serializable, so field names are part of the stored form.
    /// </summary>
    [System.Serializable]
    public struct ODSFileHeaderWrap
    {
        public int nVersion;
        public int nReserved0;
        public int nReserved1;
        public int ID;
        public SystemTime tmCreateTime;
        public int nPhys_dimention_TotalNum;
        public int nAoUnit_TotalNum;
        public int nAoQuantity_TotalNum;
        public int nAoMesQuantity_TotalNum;
        public int nSubMatrix_TotalNum;
        public DSPGuid guid;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
    }

    /// <summary>
    /// Version numbers start at 800 and go up by one per format. A reader can tell which optional
    /// parts, such as the CRC or clipping data, to expect from this value.
    /// </summary>
    public enum ODSFileVersion
    {
        CoCo80x_SaveNormal = 800,
        CoCo80x_SavePoint = 801,
        CoCo80x_Compression = 802,
        CoCo80x_RecordNormal = 803,
        CoCo80x_SaveWithCRC = 804,
        CoCo80x_RecordWithCRC = 805,
        CoCo80x_RecordWithCLIP = 806,
    };

    public enum OTEdgeType
    {
        Rising = 0,
        Falling = 1,
    }

    public enum OTOutputSignalType
    {
        RPM = 0,
        Time = 1,
    }

    public enum OTRKCalcType
    {
        Order = 0,
        Percentage = 1,
        Frequency = 2,
        Lines = 3,
    }

    public enum OTRMSCalcType
    {
        Overall = 0,
        Band = 1,
    }

    /// <summary>
    /// None is 0, so the default value disables the trigger. This differs from OTEdgeType, where 0
    /// means Rising.
    /// </summary>
    public enum OTRPMTriggerType
    {
        None = 0,
        Rising = 1,
        Falling = 2,
    }
    /// <summary>
    /// Each value equals the band-fraction denominator, so Band3 means 1/3 octave and Band24 means
    /// 1/24 octave. The number can be used directly in calculations, for example 1.0 / 3.
    /// </summary>
    public enum OctResRecipType
    {
        Band1 = 1,
        Band3 = 3,
        Band6 = 6,
        Band12 = 12,
        Band24 = 24,
    };

    /// <summary>
    /// Index 0 is the overall level and index 1 the weighted level, so real bands start at index 2.
    /// Here DataDot125 is 2 and Data16000 is 19, giving 18 octave bands.
    /// </summary>
    public enum OctTimeTraceBand1
    {
        Overall,
        Weighting,
        DataDot125,
        DataDot25,
        DataDot5,
        Data1,
        Data2,
        Data4,
        Data8,
        Data16,
        Data31Dot5,
        Data63,
        Data125,
        Data250,
        Data500,
        Data1000,
        Data2000,
        Data4000,
        Data8000,
        Data16000,
    };

    /// <summary>
    /// This follows the same layout as the one-octave list, with overall at 0, weighting at 1 and
    /// bands from index 2. The order must stay ascending in frequency because the value is used as
    /// a position.
    /// </summary>
    public enum OctTimeTraceBand12
    {
        Overall,
        Weighting,
        DataDot1,
        DataDot106,
        DataDot112,
        DataDot118,
        DataDot125,
        DataDot132,
        DataDot14,
        DataDot15,
        DataDot16,
        DataDot17,
        DataDot18,
        DataDot19,
        DataDot2,
        DataDot212,
        DataDot224,
        DataDot236,
        DataDot25,
        DataDot265,
        DataDot28,
        DataDot3,
        DataDot315,
        DataDot335,
        DataDot355,
        DataDot375,
        DataDot4,
        DataDot425,
        DataDot45,
        DataDot475,
        DataDot5,
        DataDot53,
        DataDot56,
        DataDot6,
        DataDot63,
        DataDot67,
        DataDot71,
        DataDot75,
        DataDot8,
        DataDot85,
        DataDot9,
        DataDot95,
        Data1,
        Data1Dot06,
        Data1Dot12,
        Data1Dot18,
        Data1Dot25,
        Data1Dot32,
        Data1Dot4,
        Data1Dot5,
        Data1Dot6,
        Data1Dot7,
        Data1Dot8,
        Data1Dot9,
        Data2,
        Data2Dot12,
        Data2Dot24,
        Data2Dot36,
        Data2Dot5,
        Data2Dot65,
        Data2Dot8,
        Data3,
        Data3Dot15,
        Data3Dot35,
        Data3Dot55,
        Data3Dot75,
        Data4,
        Data4Dot25,
        Data4Dot5,
        Data4Dot75,
        Data5,
        Data5Dot3,
        Data5Dot6,
        Data6,
        Data6Dot3,
        Data6Dot7,
        Data7Dot1,
        Data7Dot5,
        Data8,
        Data8Dot5,
        Data9,
        Data9Dot5,
        Data10,
        Data10Dot6,
        Data11Dot2,
        Data11Dot8,
        Data12Dot5,
        Data13Dot2,
        Data14,
        Data15,
        Data16,
        Data17,
        Data18,
        Data19,
        Data20,
        Data21Dot2,
        Data22Dot4,
        Data23Dot6,
        Data25,
        Data26Dot5,
        Data28,
        Data30,
        Data31Dot5,
        Data33Dot5,
        Data35Dot5,
        Data37Dot5,
        Data40,
        Data42Dot5,
        Data45,
        Data47Dot5,
        Data50,
        Data53,
        Data56,
        Data60,
        Data63,
        Data67,
        Data71,
        Data75,
        Data80,
        Data85,
        Data90,
        Data95,
        Data100,
        Data106,
        Data112,
        Data118,
        Data125,
        Data132,
        Data140,
        Data150,
        Data160,
        Data170,
        Data180,
        Data190,
        Data200,
        Data212,
        Data224,
        Data236,
        Data250,
        Data265,
        Data280,
        Data300,
        Data315,
        Data335,
        Data355,
        Data375,
        Data400,
        Data425,
        Data450,
        Data475,
        Data500,
        Data530,
        Data560,
        Data600,
        Data630,
        Data670,
        Data710,
        Data750,
        Data800,
        Data850,
        Data900,
        Data950,
        Data1000,
        Data1060,
        Data1120,
        Data1180,
        Data1250,
        Data1320,
        Data1400,
        Data1500,
        Data1600,
        Data1700,
        Data1800,
        Data1900,
        Data2000,
        Data2120,
        Data2240,
        Data2360,
        Data2500,
        Data2650,
        Data2800,
        Data3000,
        Data3150,
        Data3350,
        Data3550,
        Data3750,
        Data4000,
        Data4250,
        Data4500,
        Data4750,
        Data5000,
        Data5300,
        Data5600,
        Data6000,
        Data6300,
        Data6700,
        Data7100,
        Data7500,
        Data8000,
        Data8500,
        Data9000,
        Data9500,
        Data10000,
        Data10600,
        Data11200,
        Data11800,
        Data12500,
        Data13200,
        Data14000,
        Data15000,
        Data16000,
        Data17000,
        Data18000,
        Data19000,
        Data20000,
    }
}
