/*
 * Describes a schedule as data only: a name, a GUID, an enable flag, a run mode, a period type and
 * interval kept as plain integers, start and end times kept as strings, reserved integers, and an
 * ordered list of RubyVDC_ScheduleEntry items. Each entry ties an action to a parameter-set GUID
 * string, together with save flags, frame and loop counts and timing values. No member checks or
 * converts anything, so every range noted in the existing comments must be enforced by the code
 * that fills these objects.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class RubyVDC_Schedule
    {
        public RubyVDC_Schedule()
        {
            // The entry list starts empty rather than null, so a new schedule can be enumerated or
            // appended to directly.
            this._lstScheduleEntry = new List<RubyVDC_ScheduleEntry>();
        }

        #region Model Class

        /// <summary>
        /// Name has no uniqueness or emptiness check here.
        /// </summary>
        private String _szName;
        /// <summary>
        /// Unique GUID of RubyVDC_Schedule.
        /// </summary>
        private String _szGuid;
        /// <summary>
        /// Enable/Disable
        /// </summary>
        private bool _bEnable;
        /// <summary>
        /// Ruby Schedule start mode
        /// </summary>
        private RubyVDC_ScheduleRunMode _runMode;
        /// <summary>
        /// RRM,WMN and ISA100 not support periodType.
        /// (Just support RubyVDC_PeriodType.Hourly(once /day) and RubyVDC_PeriodType.Daily(once /day))
        /// </summary>
        private int _nPeriodType;
        /// <summary>
        /// When _nPeriodType In (Hourly, Daily, Weekly, Monthly), _nPeriodInterval shoule set it's value, min 1
        /// </summary>
        private int _nPeriodInterval;
        /// <summary>
        /// Start and end are stored as strings, so neither their format nor the order of start
        /// before end is checked when they are set.
        /// </summary>
        private String _scheduleStartTime;
        private String _scheduleEndTime;
        /// <summary>
        /// The reserved values default to 0, and nothing in this class reads them.
        /// </summary>
        private int _nResr0;
        private int _nResr1;
        private int _nResr2;
        private int _nResr3;
        private List<RubyVDC_ScheduleEntry> _lstScheduleEntry;

        /// <summary>
        /// Schedule Name.
        /// </summary>
        public String Name
        {
            get { return this._szName; }
            set { this._szName = value; }
        }
        /// <summary>
        /// Unique GUID of RubyVDC_Schedule.
        /// </summary>
        public String Guid
        {
            get { return this._szGuid; }
            set { this._szGuid = value; }
        }
        /// <summary>
        /// Enable/Disable.
        /// </summary>
        public bool Enable
        {
            get { return this._bEnable; }
            set { this._bEnable = value; }
        }
        /// <summary>
        /// Ruby Schedule start mode
        /// </summary>
        public RubyVDC_ScheduleRunMode RunMode
        {
            get { return this._runMode; }
            set { this._runMode = value; }
        }
        /// <summary>
        /// RRM,WMN and ISA100 access not support periodType.
        /// (Just support RubyVDC_PeriodType.Hourly(once /day) and RubyVDC_PeriodType.Daily(once /day))
        /// </summary>
        public int PeriodType
        {
            // Because the type is int rather than an enum, any integer is accepted, including
            // values outside the supported period types.
            get { return this._nPeriodType; }
            set { this._nPeriodType = value; }
        }
        /// <summary>
        /// When _nPeriodType In (Hourly, Daily, Weekly, Monthly), _nPeriodInterval shoule set it's value, min 1
        /// </summary>
        public int PeriodInterval
        {
            // The minimum of 1 mentioned above is not enforced here; a new schedule holds 0 until
            // this is set.
            get { return this._nPeriodInterval; }
            set { this._nPeriodInterval = value; }
        }
        public String StartTime
        {
            get { return this._scheduleStartTime; }
            set { this._scheduleStartTime = value; }
        }
        public String EndTime
        {
            get { return this._scheduleEndTime; }
            set { this._scheduleEndTime = value; }
        }
        public int Reserved0
        {
            get { return this._nResr0; }
            set { this._nResr0 = value; }
        }
        public int Reserved1
        {
            get { return this._nResr1; }
            set { this._nResr1 = value; }
        }
        public int Reserved2
        {
            get { return this._nResr2; }
            set { this._nResr2 = value; }
        }
        public int Reserved3
        {
            get { return this._nResr3; }
            set { this._nResr3 = value; }
        }
        /// <summary>
        /// List of RubyVDC_ScheduleEntry.
        /// </summary>
        public List<RubyVDC_ScheduleEntry> ScheduleEntries
        {
            get { return this._lstScheduleEntry; }
            set { this._lstScheduleEntry = value; }
        }
        #endregion
    }

    /// <summary>
    /// Has no constructor of its own, so a new entry holds 0 in every numeric field, the enum's
    /// zero value in Action, and null in ParamsetGuid.
    /// </summary>
    [Serializable]
    public class RubyVDC_ScheduleEntry
    {
        /// <summary>
        /// A byte, so Index holds only 0 to 255. Assigning a larger int needs an explicit cast,
        /// which wraps by default; for example, (byte)256 is 0.
        /// </summary>
        private byte _nIndex;
        private RubyVDC_ScheduleEntryAction _action;
        /// <summary>
        /// Holds only a GUID string; nothing here resolves it to a parameter-set object, so any
        /// value is stored as is.
        /// </summary>
        private String _szParamsetGuid;
        /// <summary>
        /// Stored as bytes rather than bool; this class does not decide which values are
        /// meaningful.
        /// </summary>
        private byte _nSaveWaveform;
        private byte _nSaveSpectrum;
        private int _nSaveFrameNum;
        private int _nRecordTime;
        private int _nLoopNum;
        /// <summary>
        /// These two ISA timing values are plain ints, with no unit or range enforced here.
        /// </summary>
        private int _nISAIdleWaitTime;
        private int _nISACommTimeOut;
        private int _nResr0;
        private int _nResr1;
        private int _nResr2;
        private int _nResr3;

        /// <summary>
        /// Setting Index does not check it against other entries in the same schedule, so duplicate
        /// indexes are possible.
        /// </summary>
        public byte Index
        {
            get { return this._nIndex; }
            set { this._nIndex = value; }
        }

        public RubyVDC_ScheduleEntryAction Action
        {
            get { return this._action; }
            set { this._action = value; }
        }
        public String ParamsetGuid
        {
            get { return this._szParamsetGuid; }
            set { this._szParamsetGuid = value; }
        }
        public byte SaveWaveform
        {
            get { return this._nSaveWaveform; }
            set { this._nSaveWaveform = value; }
        }
        public byte SaveSpectrum
        {
            get { return this._nSaveSpectrum; }
            set { this._nSaveSpectrum = value; }
        }
        public int SaveFrames
        {
            get { return this._nSaveFrameNum; }
            set { this._nSaveFrameNum = value; }
        }
        public int RecordTime
        {
            get { return this._nRecordTime; }
            set { this._nRecordTime = value; }
        }
        public int LoopNum
        {
            get { return this._nLoopNum; }
            set { this._nLoopNum = value; }
        }
        public int ISA_IdleWaitTime
        {
            get { return this._nISAIdleWaitTime; }
            set { this._nISAIdleWaitTime = value; }
        }
        public int ISA_CommTimeOut
        {
            get { return this._nISACommTimeOut; }
            set { this._nISACommTimeOut = value; }
        }
        public int Reserved0
        {
            get { return this._nResr0; }
            set { this._nResr0 = value; }
        }
        public int Reserved1
        {
            get { return this._nResr1; }
            set { this._nResr1 = value; }
        }
        public int Reserved2
        {
            get { return this._nResr2; }
            set { this._nResr2 = value; }
        }
        public int Reserved3
        {
            get { return this._nResr3; }
            set { this._nResr3 = value; }
        }
    }
}
