/*
 * Kinds of element, numbered 0 to 70 without gaps in declaration order; Unknown (0) is the
 * default. Like-sounding names are separate codes: SpiderModule 4, Module 39 and NASModule 45.
 */
namespace Common.Spider
{
    public enum SpiderElementType
    {
        Unknown = 0,
        Test = 1,
        SpiderSystem = 2,
        HardwareManager = 3,
        SpiderModule = 4,
        PointsAndChannelTable = 5,
        PointGroup = 6,
        Point = 7,
        ChannelTable = 8,
        Channel = 9,
        RelationPointChannel = 10,
        RunSequence = 11,
        TestGroup = 12,
        /// <summary>
        /// TestConfig (13) and TestConfiguration (15) are different codes; a check for one misses
        /// the other.
        /// </summary>
        TestConfig = 13,
        TestRun = 14,
        TestConfiguration = 15,
        THDTable = 16, // AM Temperature & Humidity Profile table
        MeasurementTypeAndParam = 17,
        ModuleCSA = 18,
        Trigger = 19,
        Parameter = 20,
        LimitVibProfile = 21,
        Data = 22,
        Log = 23,
        LiveSignals = 24,
        RunResult = 25,
        RunLog = 26,
        RunLogTestName = 27,
        RecordingFile = 28,
        RecordingFileExtracted = 29,
        RecordingItem = 30,
        Report = 31,
        Recording = 32,
        CSASignalType = 33,
        Signal = 34,
        SignalWaveform = 35,
        SignalSpectrum = 36,
        Schedule = 37,
        ScheduleEntry = 38,
        Module = 39,
        ObjectReference = 40,
        ShakerLibrary = 41,
        SensorLibrary = 42,
        ChannelTableLibrary = 43,
        GlobalParameter = 44,
        NASModule = 45,
        MDAConfigTable = 46,
        /// <summary>
        /// RCM codes are 47, 49 and 50; HardwareProfile (48) sits between them.
        /// </summary>
        RCMProject = 47,
        HardwareProfile = 48,
        RCMSystemMapping = 49,
        RCMSchedule = 50,
        /// <summary>
        /// VDS codes run 51 to 59 and SSQ codes 60 to 62.
        /// </summary>
        VDSFactory = 51,
        VDSSpace = 52,
        VDSMachine = 53,
        VDSPoint = 54,
        VDSEntry = 55,
        VDSParameterSet = 56,
        VDSNote = 57,
        VDSImage = 58,
        VDSTestGroup = 59,
        SSQRes = 60,
        SSQItem = 61,
        SSQItemRecord = 62,
        /// <summary>
        /// WS codes run 63 to 69.
        /// </summary>
        WSGateWay = 63,
        WSWirelessSensor = 64,
        WSModule = 65,
        WSModuleMapPoint = 66,
        WSSystem = 67,
        WSPendingTask = 68,
        WSPendingTaskAttribute = 69,
        NotifyMessage = 70,
    }
}
