/*
 * Assigns fixed integer codes to run-log events, grouped by name prefix into numeric bands with
 * gaps between them: 1–6, 20–24, 40–55, 60–80, 100–137, 199–217, 300–308, 400–431, 1000–1032,
 * 1500–1532, 2000–2002, 3000–3005, 4000–4002 and 5000–5005. RunLogDSP stores one of these codes in
 * its type field, next to the system and schedule times, a data value and the control and demand
 * values. Every value is written out, so reordering members changes nothing, but renumbering one
 * changes what any stored or cast integer means.
 */
using System;

namespace Common.Spider
{
    /// <summary>
    /// The base type is int, so the RunLogDSP field of this type takes four bytes. No member is 0,
    /// so a zeroed or default RunLogDSP carries a type that matches no name, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum RLEventType : int
    {
        /// <summary>
        /// Codes 1–6 are separate from the RLET_EVT_ codes. RLET_ABORT_CHECK (3) and
        /// RLET_EVT_ABORT_CHECK (112) are distinct values, as are RLET_CONTROLLOOP (4) and
        /// RLET_EVT_CONTROLLOOP (113), so a switch must name the exact member.
        /// </summary>
        RLET_RMSHIGH = 1,
        RLET_RMSLOW = 2,
        RLET_ABORT_CHECK = 3,
        RLET_CONTROLLOOP = 4,
        RLET_START = 5,
        RLET_STOP = 6,


        /// <summary>
        /// Values 7–19 are unused; the RLET_PRE_ band runs 20–24, and 25–39 are left open before
        /// the scheduler codes.
        /// </summary>
        RLET_PRE_MAXDRV = 20,
        RLET_PRE_FINISHED = 21,
        RLET_PRE_FAILED = 22,
        RLET_PRE_INCMAXDRV = 23,
        RLET_PRE_DECMAXDRV = 24,


        /// <summary>
        /// Codes 40–55 have no gaps, so a range test of 40 to 55 matches exactly this block, but it
        /// misses the RLET_SCH_ codes at 2000 and 5000–5005.
        /// </summary>
        RLET_SCH_START = 40,
        RLET_SCH_LEVEL = 41,
        RLET_SCH_CHANGE_STATUS = 42,
        RLET_SCH_HOLD = 43,
        RLET_SCH_SWEEP = 44,
        RLET_SCH_DWELL = 45,
        RLET_SCH_STEPSINE = 46,

        RLET_SCH_ROR_TURN_ONOFF = 47,
        RLET_SCH_SOR_TURN_ONOFF = 48,

        RLET_SCH_TRACKING_DWELL = 49,
        RLET_SCH_TRACKING_START = 50,
        RLET_SCH_TRACKING_END = 51,
        RLET_SCH_TRACKING_FOUND = 52,

        RLET_SCH_TRACKEDDWELL = 53,
        RLET_SCH_SHOCK_INVERSE_PULSE = 54,
        RLET_SCH_SHOCK_PULSE_ELAPSED=55,

        /// <summary>
        /// RLET_NEXT_EVENT (60) opens this band, and 61–80 are all RLET_USER_ codes, though
        /// RLET_USER_RECORD and RLET_USER_SAVE sit apart at 300 and 301.
        /// </summary>
        RLET_NEXT_EVENT = 60,
        RLET_USER_ADJLEVEL = 61,
        RLET_USER_RESET_AVERAGE = 62,

        RLET_USER_SAVE_H = 63,
        RLET_USER_PAUSE = 64,
        RLET_USER_RESUME = 65,
        RLET_USER_ABORT = 66,
        RLET_USER_FREQ_UP = 67,
        RLET_USER_FREQ_DOWN = 68,
        RLET_USER_SET_FREQ = 69,

        RLET_USER_SWEEP_HOLD = 70,
        RLET_USER_SWEEP_RELEASE = 71,
        RLET_USER_SWEEP_UP = 72,
        RLET_USER_SWEEP_DOWN = 73,

        RLET_USER_ROR_TURN_ONOFF = 74,
        RLET_USER_ENALBE_SINGLEPULSE = 75,

        RLET_USER_SOR_TURN_ONOFF = 76,

        RLET_USER_CHANGE_SPEED = 77,

        RLET_USER_CHANGE_MIX_DIRECTION = 78,

        RLET_USER_SHOCK_INVERSE_PULSE = 79,

        RLET_USER_ADJSPEEDDELTA = 80,

        /// <summary>
        /// The RLET_EVT_ band starts at 100 and runs without gaps to 137; 138–198 are unused before
        /// RLET_EVT_NOTIFY_TEST at 199.
        /// </summary>
        RLET_EVT_NEXTLEVEL = 100,
        RLET_EVT_INCLEVEL = 101,
        RLET_EVT_DECLEVEL = 102,
        RLET_EVT_PAUSESCH = 103,
        RLET_EVT_CONTINUESCH = 104,

        RLET_EVT_BEEP = 105,
        RLET_EVT_SENDEMAIL = 106,
        RLET_EVT_SAVESIGNALSINLIST = 107,
        RLET_EVT_SAVESCREEN = 108,

        RLET_EVT_CREATEREPORT = 109,

        RLET_EVT_DIGITALOUTPUT = 110,
        RLET_EVT_SENDNETMESSAGE = 111,

        RLET_EVT_ABORT_CHECK = 112,
        RLET_EVT_CONTROLLOOP = 113,

        RLET_EVT_STARTRECORD = 114,
        RLET_EVT_STOPRECORD = 115,

        RLET_EVT_DSA_LOADPRJ = 116,
        RLET_EVT_DSA_STOPSCH = 117,
        RLET_EVT_DSA_STARTSCH = 118,
        RLET_EVT_DSA_STARTCSP = 119,
        RLET_EVT_DSA_STOPCSP = 120,
        RLET_EVT_DSA_SAVEONEFRAME = 121,
        RLET_EVT_ABORT=122,

        /// <summary>
        /// Paired actions take consecutive values, with the second one above the first: limit
        /// on/off 123/124, output on/off 127/128, calibration enable/disable 130/131, and record
        /// start/stop 114/115.
        /// </summary>
        RLET_EVT_LIMIT_ON=123,
        RLET_EVT_LIMIT_OFF=124,

        RLET_EVT_LIMIT_RUNDURATION=125,
        RLET_EVT_LIMIT_EXCEED = 126,

        RLET_EVT_TURNOUTPUT_ON = 127,
        RLET_EVT_TURNOUTPUT_OFF = 128,

        RLET_EVT_RESET_AVERAGE = 129,

        RLET_EVT_ENABLE_CALIBRATION=130,
        RLET_EVT_DISABLE_CALIBRATION=131,

        RLET_EVT_USER_EVENT=132,

        RLET_EVT_SLOW_LIMIT_EXCEED = 133,

        /// <summary>
        /// High and low crossings come in alarm/abort pairs, each abort one above its alarm:
        /// 134/135 and 136/137.
        /// </summary>
        RLET_EVT_EXCEED_HIGH_ALARM = 134,
        RLET_EVT_EXCEED_HIGH_ABORT = 135,

        RLET_EVT_BELOW_LOW_ALARM = 136,
        RLET_EVT_BELOW_LOW_ABORT = 137,

        RLET_EVT_NOTIFY_TEST = 199,

        /// <summary>
        /// Codes 200–206 hold the RLET_SYS_, RLET_RES_ and abort codes; 207–209 are unused before
        /// the video codes at 210.
        /// </summary>
        RLET_SYS_ABORT =200,
        RLET_SYS_ALARM=201,

        RLET_RES_MOVED=202,
        RLET_RES_LOST=203,

        RLET_FREQ_ABORT = 204,
        RLET_AMP_ABORT = 205,

        RLET_RES_N_FOUND=206,

        RLET_VIDEO_REC_START=210,
        RLET_VIDEO_REC_STOP=211,
        RLET_VIDEO_REC_SNAP=212,

        RLET_TURN_ON_AMPLIFIER=213,
        RLET_TURN_OFF_AMPLIFIER=214,

        RLET_SEND_CANBUS=215,

        RLET_SEND_ESPEC=216,

        RLET_EDR_MOVE_POSITION=217,

        /// <summary>
        /// The 300 band runs 300–308 without gaps. RLET_CONTROL_LOSS (307) is a separate value from
        /// RLET_101_CONTROL_LOSS (430) and RLET_HH_CONTROL_LOSS (431).
        /// </summary>
        RLET_USER_RECORD = 300,    
        RLET_USER_SAVE = 301,

        RLET_MEASNOISE = 302,
        RLET_DRIVERAMPDOWN = 303,

        RLET_TWR_TESTINFO = 304,

        RLET_PRETEST = 305,
        RLET_EVT_RUNDC = 306,

        RLET_CONTROL_LOSS = 307,

        RLET_CONTINUE_RECORDING = 308,

        //HH GH RC
        RLET_H_VIB_SWITCH = 400,//H震动开关
        /// <summary>
        /// Codes 400–431 are contiguous, but the temperature and humidity codes do not form ranges:
        /// the above-limit alarms are 405/406, the below-limit alarms are 414/415, and the notify
        /// codes are 418–421.
        /// </summary>
        RLET_H_TEMP_SWITCH = 401,//H温度开关
        RLET_H_HUM_SWITCH = 402,//H湿度开关
        RLET_H_DIO_STATUS = 403,//H DIO Status
        RLET_H_VIB_ALARM = 404,//H震动上报
        RLET_H_TEMP_ABOVE_ALARM = 405,//H温度超上限
        RLET_H_HUM_ABOVE_ALARM = 406,//H湿度超上限
        RLET_H_SELF_TUNE_DONE = 407,//H自调谐成功
        /// <summary>
        /// This band mixes RLET_H_, RLET_M_ (408–413) and RLET_101_ (423, 427, 429, 430) prefixes,
        /// so matching one prefix needs a list of values rather than a range.
        /// </summary>
        RLET_M_BLACK_IN_1 = 408,//机械下限，黑1
        RLET_M_BLACK_IN_2 = 409,//机械下限，黑2
        RLET_M_BLACK_IN_3 = 410,//机械下限，黑3
        RLET_M_BLACK_CHECK_OK = 411,//机械下限，检查完成
        RLET_M_LIMIT_READ_IN = 412,//机械极限，读header frame
        RLET_M_LIMIT_LEN = 413,//机械极限，位置
        RLET_H_TEMP_BELOW_ALARM = 414,//H温度超下限
        RLET_H_HUM_BELOW_ALARM = 415,//H湿度超下限
        RLET_H_VIB_VACANCY = 416,//震动空位
        RLET_H_TEMP_ENTRY = 417,//温度数据块
        RLET_H_TEMP_ABOVE_NOTIFY = 418,//温度超过上限引起自锁
        RLET_H_HUM_ABOVE_NOTIFY = 419,//湿度超过上限引起自锁
        RLET_H_TEMP_BELOW_NOTIFY = 420,//温度超过下限引起自锁
        RLET_H_HUM_BELOW_NOTIFY = 421,//湿度超过下限引起自锁
        RLET_H_TEMP_VACANCY = 422,//温度空位
        RLET_101_SD_NOT_ENOUGH = 423,//存储空间不足
        RLET_H_TEMP_ENTRY_TARGET_CHANGE = 424,//综合课程表的温度设定点有变化
        RLET_H_COMP_PRESSURE_ABOVE = 425,//压缩机吸入口和排出口的压力差超上限告警
        RLET_H_COMP_PRESSURE_BELOW = 426,//压缩机吸入口和排出口的压力差超下限告警
        RLET_101_MONITOR_LOSS = 427,//建筑物监控系统连接丢失
        RLET_H_TEMP_STEP_ENTRY = 428,//本试验单步记录
        RLET_101_TEMP_READ_ERROR = 429,//有用温控传感器读取错误
        RLET_101_CONTROL_LOSS = 430,//温湿度控制丢失
        RLET_HH_CONTROL_LOSS = 431,//HH闭环控制丢失


        // Digital Input Event Type Declardation
        RLET_EVT_DIGITALINPUT = 1000,
        /// <summary>
        /// Each numbered input code is 1000 plus its suffix, 1 to 32. For example,
        /// RLET_EVT_DIGITALINPUT_7 is 1007, so subtracting 1000 from a value in 1001–1032 gives the
        /// input number.
        /// </summary>
        RLET_EVT_DIGITALINPUT_1 = 1001,
        RLET_EVT_DIGITALINPUT_2 = 1002,
        RLET_EVT_DIGITALINPUT_3 = 1003,
        RLET_EVT_DIGITALINPUT_4 = 1004,
        RLET_EVT_DIGITALINPUT_5 = 1005,
        RLET_EVT_DIGITALINPUT_6 = 1006,
        RLET_EVT_DIGITALINPUT_7 = 1007,
        RLET_EVT_DIGITALINPUT_8 = 1008,
        RLET_EVT_DIGITALINPUT_9 = 1009,
        RLET_EVT_DIGITALINPUT_10 = 1010,
        RLET_EVT_DIGITALINPUT_11 = 1011,
        RLET_EVT_DIGITALINPUT_12 = 1012,
        RLET_EVT_DIGITALINPUT_13 = 1013,
        RLET_EVT_DIGITALINPUT_14 = 1014,
        RLET_EVT_DIGITALINPUT_15 = 1015,
        RLET_EVT_DIGITALINPUT_16 = 1016,
        RLET_EVT_DIGITALINPUT_17 = 1017,
        RLET_EVT_DIGITALINPUT_18 = 1018,
        RLET_EVT_DIGITALINPUT_19 = 1019,
        RLET_EVT_DIGITALINPUT_20 = 1020,
        RLET_EVT_DIGITALINPUT_21 = 1021,
        RLET_EVT_DIGITALINPUT_22 = 1022,
        RLET_EVT_DIGITALINPUT_23 = 1023,
        RLET_EVT_DIGITALINPUT_24 = 1024,
        RLET_EVT_DIGITALINPUT_25 = 1025,
        RLET_EVT_DIGITALINPUT_26 = 1026,
        RLET_EVT_DIGITALINPUT_27 = 1027,
        RLET_EVT_DIGITALINPUT_28 = 1028,
        RLET_EVT_DIGITALINPUT_29 = 1029,
        RLET_EVT_DIGITALINPUT_30 = 1030,
        RLET_EVT_DIGITALINPUT_31 = 1031,
        RLET_EVT_DIGITALINPUT_32 = 1032,


        // TH Digital Input Event Type Declardation
        RLET_EVT_TH_DIGITALINPUT = 1500,
        /// <summary>
        /// These codes use the same scheme with base 1500: RLET_EVT_TH_DIGITALINPUT_n is 1500 + n,
        /// so 1532 is input 32, and the 1000 and 1500 bands never overlap.
        /// </summary>
        RLET_EVT_TH_DIGITALINPUT_1 = 1501,
        RLET_EVT_TH_DIGITALINPUT_2 = 1502,
        RLET_EVT_TH_DIGITALINPUT_3 = 1503,
        RLET_EVT_TH_DIGITALINPUT_4 = 1504,
        RLET_EVT_TH_DIGITALINPUT_5 = 1505,
        RLET_EVT_TH_DIGITALINPUT_6 = 1506,
        RLET_EVT_TH_DIGITALINPUT_7 = 1507,
        RLET_EVT_TH_DIGITALINPUT_8 = 1508,
        RLET_EVT_TH_DIGITALINPUT_9 = 1509,
        RLET_EVT_TH_DIGITALINPUT_10 = 1510,
        RLET_EVT_TH_DIGITALINPUT_11 = 1511,
        RLET_EVT_TH_DIGITALINPUT_12 = 1512,
        RLET_EVT_TH_DIGITALINPUT_13 = 1513,
        RLET_EVT_TH_DIGITALINPUT_14 = 1514,
        RLET_EVT_TH_DIGITALINPUT_15 = 1515,
        RLET_EVT_TH_DIGITALINPUT_16 = 1516,
        RLET_EVT_TH_DIGITALINPUT_17 = 1517,
        RLET_EVT_TH_DIGITALINPUT_18 = 1518,
        RLET_EVT_TH_DIGITALINPUT_19 = 1519,
        RLET_EVT_TH_DIGITALINPUT_20 = 1520,
        RLET_EVT_TH_DIGITALINPUT_21 = 1521,
        RLET_EVT_TH_DIGITALINPUT_22 = 1522,
        RLET_EVT_TH_DIGITALINPUT_23 = 1523,
        RLET_EVT_TH_DIGITALINPUT_24 = 1524,
        RLET_EVT_TH_DIGITALINPUT_25 = 1525,
        RLET_EVT_TH_DIGITALINPUT_26 = 1526,
        RLET_EVT_TH_DIGITALINPUT_27 = 1527,
        RLET_EVT_TH_DIGITALINPUT_28 = 1528,
        RLET_EVT_TH_DIGITALINPUT_29 = 1529,
        RLET_EVT_TH_DIGITALINPUT_30 = 1530,
        RLET_EVT_TH_DIGITALINPUT_31 = 1531,
        RLET_EVT_TH_DIGITALINPUT_32 = 1532,



        // Multi Sweep/Dwell
        ///<summary>
        ///表示每个Hold Step最后一次sweep运行完成
        ///</summary>
        RLET_SCH_MULTI_SWEEP = 2000,
        /// <summary>
        /// Codes 2000–2002 are consecutive, and RLET_CHANNELSENSOR_OVERLOAD (2002) shares the band
        /// with the multi sweep and dwell codes.
        /// </summary>
        RLET_SCH_MULTI_DWELL = 2001,
        RLET_CHANNELSENSOR_OVERLOAD = 2002,

        // CANBUSStatus
        RLET_EVT_CANBUS_LOW_ALARM = 3000,
        /// <summary>
        /// Each CANBUS alarm pairs with the abort three above it: low 3000/3003, high 3001/3004 and
        /// value 3002/3005.
        /// </summary>
        RLET_EVT_CANBUS_HIGH_ALARM = 3001,
        RLET_EVT_CANBUS_VALUE_ALARM = 3002,
        RLET_EVT_CANBUS_LOW_ABORT = 3003,
        RLET_EVT_CANBUS_HIGH_ABORT = 3004,
        RLET_EVT_CANBUS_VALUE_ABORT = 3005,

        // Amplifier Status
        RLET_EVT_AMPLIFIER_STATUS = 4000,
        RLET_EVT_AMPLIFIER_TRIP = 4001,
        ELET_EVT_AMPLIFIER_ALARM = 4002,
        // Implement the logic controller base on the PLC
        RLET_SCH_LOGIC_ALARM = 5000,

        // External Relay Board off line
        RLET_SCH_EXRELAY_LOST = 5001,

        /// <summary>
        /// Codes 5001–5005 follow RLET_SCH_LOGIC_ALARM (5000) without gaps, and 5005 is the highest
        /// value defined.
        /// </summary>
        RLET_SCH_PLC_LOST = 5002, //Communication is lost
        RLET_SCH_PLC_CONNECT = 5003, //Communication is connect
        RLET_SCH_PLC_DISCONNECT = 5004, //Communication is disconnected
        RLET_SCH_PLC_Alarm = 5005, //Communication is Alarm
    }
}
