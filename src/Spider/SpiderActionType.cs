/*
 * Action codes, laid out in hex blocks: 0x2000 to 0x2028, 0x3000 to 0x3002, 0x3100 to 0x3102, and
 * 0x4000 to 0x4001, with Unknown at 0xFFFF. Values are explicit, so reordering members leaves
 * every code unchanged. Zero names no member.
 */
namespace Common.Spider
{
    public enum SpiderActionType
    {
        // Action should be handled in spider.
        Beep = 0x2000,                      // 8192
        SendEmail = 0x2001,                 // 8193
        SaveSignalsInList = 0x2002,         // 8194
        SaveScreen = 0x2003,                // 8195
        CreateReport = 0x2004,              // 8196
        DigitalOutput = 0x2005,             // 8197
        SendNetMessage = 0x2006,            // 8198
        StartRecording = 0x2007,            // 8199
        StopRecording = 0x2008,             // 8200
        DeactivateTimer = 0x2009,           // 8201
        SaveOneFrame = 0x200A,              // 8202
        ResetAverage = 0x200B,              // 8203

        /// <summary>
        /// 0x200C to 0x200F are unassigned; this group resumes at 0x2010, 8208.
        /// </summary>
        NextLevel = 0x2010,			        // 8208
        IncreaseLevel = 0x2011,		        // 8209
        DecreaseLevel = 0x2012,		        // 8210
        AbortTest = 0x2013,			        // 8211
        AbortCheckOff = 0x2014,		        // 8212
        AbortCheckOn = 0x2015,		        // 8213
        OpenControlLoop = 0x2016,	        // 8214
        CloseControlLoop = 0x2017,	        // 8215
        DSARestart = 0x2018,		        // 8216
        LimitCheckOn = 0x2019,		        // 8217
        LimitCheckOff = 0x201A,		        // 8218	
        EnableCalibrationAll = 0x201B,		// 8219
        DisableCalibration = 0x201C,		// 8220	
        EnableCalibrationFirstHalf = 0x201D,           // 8221
        EnableCalibrationLastHalf = 0x201E,           // 8222
        StopEvent = 0x201F,			        // 8223
        TurnSignalSourceOn = 0x2020,		// 8224
        TurnSignalSourceOff = 0x2021,		// 8225
        ScheduleTimerOn = 0x2022,			// 8226
        ScheduleTimerOff = 0x2023,		    // 8227
        TurnOnAmplifier = 0x2024,		    // 8228
        TurnOffAmplifier = 0x2025,		    // 8229
        CANSend = 0x2026,					// 8230
        ESPECSend = 0x2027,					// 8231
        /// <summary>
        /// 0x2028 is 10280 in decimal.
        /// </summary>
        EDR_Move_Position = 0x2028,

        /// <summary>
        /// A new block starts at 0x3000, with room before 0x3100 and 0x4000 for further codes in
        /// each group.
        /// </summary>
        ResumeTest = 0x3000,				// 12288
        NotifyTest = 0x3001,				// 12289
        DeleteOldRecordFileInSDcard = 0x3002,	// 12290   
        StartVideoRecording = 0x3100,       //12544
        StopVideoRecording = 0x3101,        //12545
        Snapshot = 0x3102,                  //12546
        OffsetNulling = 0x4000,             //16384
        ExtendRecordingDuration = 0x4001,   //16385
        /// <summary>
        /// Unknown, 0xFFFF or 65535, lies above every block, so codes added inside those blocks
        /// cannot collide with it.
        /// </summary>
        Unknown = 0xFFFF
    }
}
