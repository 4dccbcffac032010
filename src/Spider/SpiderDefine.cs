/*
 * Holds the event model and a set of fixed-layout status blocks. SpiderEvent pairs an event type
 * with a list of actions, an optional user ID and device fields, and answers queries about which
 * actions it carries; Clone gives a copy with its own action list. RUNLOGHEADER keeps its name in
 * a fixed 32-byte UTF-8 buffer behind the Name property. VCSParamsDSP nests the pre-test, run,
 * run-log and MDOF sections, each with a fixed ByteSize, and several sections expose read-only
 * aliases over fields named for other quantities.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml.Serialization;
namespace Common.Spider
{
    [Serializable]
    public class SpiderEvent : ILoggable
    {
        public string mName = null;
        public SpiderEventType mEventType;
        public int mPeriod;
        public int mParam0 = 0;
        [Obsolete("Please use DeviceSN instead")]
        public uint mDeviceId = 0;
        /// <summary>
        /// OptionalField lets data serialized without DeviceSN or Param1 still load; they are then
        /// 0.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public UInt32  DeviceSN = 0;
        [System.Runtime.Serialization.OptionalField]
        public int Param1;
        
        public int mEventID = 0;
        [Obsolete("Use IsPreDefined and mPreUserEventType instead" )]
        public bool IsPreSaveSignalEvent = false;
        [Obsolete("Use IsPreDefined and mPreUserEventType instead")]
        public bool IsPreFlashScreenAndBeep = false;
        public bool IsPreDefined = false;
        public PreUserEventType mPreUserEventType = PreUserEventType.None;
        public bool isEditPerUserEventName = false;
        /// <summary>
        /// Initialized here; constructors only append to it, and Clone gives the copy a fresh list.
        /// </summary>
        public List<SpiderAction> ActionList = new List<SpiderAction>();        
        public bool IsSineAutoRamping = false;

        #region 
        public SpiderEvent(SpiderEventType type)
        {
            mEventType = type;
        }
        /// <summary>
        /// Adds one action unless it is Unknown, so passing SpiderActionType.Unknown leaves the
        /// list empty.
        /// </summary>
        public SpiderEvent(SpiderEventType type, SpiderActionType action):this(type)
        {
            if(action != SpiderActionType.Unknown)
            {
                SpiderAction temp = default(SpiderAction);
                temp.actionType = action;
                ActionList.Add(temp);
            }
            
        }
        /// <summary>
        /// Skips Unknown entries and accepts a null or empty array, which leaves the list empty;
        /// duplicate actions are kept in order.
        /// </summary>
        public SpiderEvent(SpiderEventType type, params SpiderActionType[] actions)
            : this(type)
        {
            if (actions != null && actions.Length > 0)
            {
                foreach (SpiderActionType action in actions)
                {
                    if (action == SpiderActionType.Unknown)
                    {
                        continue;
                    }
                    SpiderAction temp = default(SpiderAction);
                    temp.actionType = action;
                    ActionList.Add(temp);
                }
            }
            
        }
        /// <summary>
        /// Does not chain to the type-only constructor but sets the same type field, plus mParam0.
        /// </summary>
        public SpiderEvent(SpiderEventType type, int nParam0)
        {
            mEventType = type;
            mParam0 = nParam0;
        }
        /// <summary>
        /// Always a UserEvent; the ID is read back through EventID.
        /// </summary>
        public SpiderEvent(int eventID)
            : this(SpiderEventType.UserEvent)
        {
            mEventID = eventID;
        }

        /// <summary>
        /// Copies the listed fields into a new event of the same type and gives it a new list
        /// holding the same action entries, so adding or removing actions on either side leaves the
        /// other unchanged. The obsolete IsPre flags and isEditPerUserEventName are not copied and
        /// keep their defaults on the clone.
        /// </summary>
        public SpiderEvent Clone()
        {
            SpiderEvent clone = new SpiderEvent(mEventType);
            clone.mEventID = mEventID;
            clone.mName = mName;
            clone.mParam0 = mParam0;
            clone.mPeriod = mPeriod;
            clone.IsPreDefined = IsPreDefined;
            clone.mPreUserEventType = mPreUserEventType;
            clone.mDeviceId = mDeviceId;
            clone.DeviceSN = DeviceSN;
            clone.Param1 = Param1;
            clone.IsSineAutoRamping = IsSineAutoRamping;
            clone.ActionList = new List<SpiderAction>();
            if (ActionList != null && ActionList.Count > 0)
            {
                clone.ActionList.AddRange(ActionList);
            }
            return clone;
        }
        #endregion

        /// <summary>
        /// Linear scan that stops at the first matching action.
        /// </summary>
        public bool IsContainAction(SpiderActionType actionType)
        {
            foreach (SpiderAction action in ActionList)
            {
                if (action.actionType == actionType)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// True if any action enables calibration for all, the first half or the last half.
        /// </summary>
        public bool IsEnableCalibration()
        {
            foreach (SpiderAction action in ActionList)
            {
                if (action.actionType == SpiderActionType.EnableCalibrationAll || action.actionType==SpiderActionType.EnableCalibrationFirstHalf 
                    || action.actionType==SpiderActionType.EnableCalibrationLastHalf
                    )                
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the list holds LimitCheckOn or LimitCheckOff.
        /// </summary>
        public bool IsLimitCheckOnOff() => ActionList.Exists(action => action.actionType == SpiderActionType.LimitCheckOn ||
                                                                       action.actionType == SpiderActionType.LimitCheckOff);

        public override string ToString()
        {
            // Returns the type name only, so two user events with different IDs print the same.
            return mEventType.ToString();   
        }

        public SpiderEventType EventType => mEventType;

        /// <summary>
        /// User events expose their own mEventID; any other type returns its enum's numeric value.
        /// The setter does nothing unless the type is UserEvent, so setting 7 on another type
        /// leaves EventID at the type's value.
        /// </summary>
        public int EventID
        {
            get => mEventType == SpiderEventType.UserEvent ? mEventID : (int)mEventType;
            set
            {
                if (mEventType == SpiderEventType.UserEvent)
                    mEventID = value;
            }
        }
        public int Period
        {
            get => mPeriod;
            set => mPeriod = value;
        }
        public int Param0 => mParam0;
        public bool IsEditPerUserEventName
        {
            get => isEditPerUserEventName;
            set => isEditPerUserEventName = value;
        }
    }

    //################################save file################################
    public struct RUNLOGHEADER
    {
        public int nEntryNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        byte[] szName;
        public SystemTime tmCreateTime;
        public int nRunLogID;
        public int nType;//0:data; 1:eventdata; 2:commondata
        public int nRes1;
        public int nIndex;
        /// <summary>
        /// 32 name bytes, 16 for tmCreateTime and five ints: 32 + 16 + 20 = 68.
        /// </summary>
        public const int ByteSize = 32 + 16 + 5*sizeof(int);

        public string Name
        {
            // Decodes all 32 bytes and trims trailing NULs, so a shorter name comes back without
            // padding.
            get => szName == null ? string.Empty : Encoding.UTF8.GetString(szName).TrimEnd('\0');
            set
            {
                // Null or empty input returns early and keeps the previous name, so this setter
                // cannot clear it.
                if (string.IsNullOrEmpty(value))
                    return;
                byte[] buff = Encoding.UTF8.GetBytes(value);
                if (szName == null)
                    szName = new byte[32];
                else
                    Array.Clear(szName, 0, szName.Length);
                // Longer names are cut at 32 bytes, which can split a multi-byte UTF-8 character.
                // The buffer is cleared first, so no bytes from a longer previous name remain.
                Buffer.BlockCopy(buff, 0, szName, 0, buff.Length > 32 ? 32 : buff.Length);
            }
        }
    }

    [Serializable]
    public struct VCSPreParamsDSP
    {
        public int nPreStatus;
        //first units : rms % gs
        public float fRMS;
        public float fDrive;//Volts
        public float fNextDrivePeak;//Volts
        //second units : peak gs % pk gs
        public float fNextLevel;
        public float fDriveDC;
        public float fDispDC;
        private int nReserved6;
        /// <summary>
        /// Eight four-byte fields: 8 * 4 = 32.
        /// </summary>
        public const int ByteSize = 32;

        /// <summary>
        /// The first pair reads fRMS and fDrive; ControlRMSOrPeak2 and Drive2 read fDriveDC and
        /// fDispDC.
        /// </summary>
        public float ControlRMSOrPeak1 => fRMS;
        public float Drive1 => fDrive;
        public float ControlRMSOrPeak2 => fDriveDC;

        public float Drive2 => fDispDC;
    }
    
    [Serializable]
    public struct VCSRunParamDSP
    {
        public int nRunStatus;
        public int nAbort;
        public int nAlarm;
        public int nNotching;

        public float fDwellFreq;
        public float fKurtZ;
        public int nEntryType;
        public float fDriveRMS;
        public float fControlRMS;
        public float fDemandRMS;
        public float fLevel;
        public float fDrive;
        public double dLevelTime;
        public double dTotalTime;//s
        public double dRemainTime;
        public float fFreq;
        public float fSweepRate;
        public float fSampleRate;
        public float fControlPeak;
        public float fDemandPeak;
        public float fDisPeakPeak;
        public float fVelPeak;
        public float fElapsedCycle;
        public float fTotalCycle;
        public int nSweepNum;
        public int nTDROutputIndex;
        public int nTotalRepeat;
        public int nCurRepeat;
        public int nRunLogLen;
        /// <summary>
        /// Ten ints (40), sixteen floats (64) and three doubles (24) add up to 128.
        /// </summary>
        public static int ByteSize = 128;

        /// <summary>
        /// ProfileRMS1 and ProfileRMS2 read fElapsedCycle and fTotalCycle.
        /// </summary>
        public float ProfileRMS1 => fElapsedCycle;
        public float ProfileRMS2 => fTotalCycle;
    }

    [Serializable]
    public struct MDOFTWRPREPARAMS
    {
        public int nStatus;
        public float fLevel;
        public float fNoise;
        public float fControl;
        public int nCurRepeat;
        public int nTotalRepeat;
        public int nTDRIndex;
        public float fDispPeak;
        /// <summary>
        /// Eight four-byte fields: 32 bytes. fVelPeak below is a property over fControl, not a
        /// stored field.
        /// </summary>
        public const uint ByteSize = 32;
        public float fVelPeak => fControl;
    }

    [Serializable]
    public struct MDOFTWRRUNPARAMS
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fDrive;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fControl;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fTarget;
        public double dTotalTime;
        public double dRemainTime;
        public double dFullLevelTime;
        public float fRMSError;
        public int nRunLogLen;
        /// <summary>
        /// Three eight-element float arrays (96), three doubles (24) and two ints (8): 128 bytes.
        /// The arrays are null on a default instance.
        /// </summary>
        public static uint ByteSize = (sizeof(float) * 24 + sizeof(double) * 3 + sizeof(int) * 2);
    }

    [Serializable]
    public struct VCSParamsDSP
    {
        public int nCheckNum1;
        public int nCheckNum2;
        public int nSysType;
        public int nSize;

        public VCSPreParamsDSP pre;
        public VCSRunParamDSP run;
        /// <summary>
        /// Five run-log entries; null on a default instance.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public RunLogDSP[] runlog;

        public MDOFTWRPREPARAMS mtwrPre;
        public MDOFTWRRUNPARAMS mtwrRun;
        
        /// <summary>
        /// Reads the level from mtwrPre when isMTWR is true, otherwise from run, which is the
        /// default.
        /// </summary>
        public float GetLevel(bool isMTWR = false) => isMTWR ? mtwrPre.fLevel : run.fLevel;
    }
    
    public struct MIMODataHeader
    {
        //mimo result head
        public float fTotalRMS;
        public int nLimitElemNum;
        public int nLimitAbortType;
        public int nPretestElemNum;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        /// <summary>
        /// Computed by Marshal.SizeOf on every read; one float and seven ints give 32 bytes under
        /// the default sequential layout.
        /// </summary>
        public static int ByteSize => Marshal.SizeOf(typeof(MIMODataHeader));
    }
    
    /// <summary>
    /// Holds a sweep's display points and frequency values; DisplayPoints is null until assigned.
    /// </summary>
    public class VCSSineSweepDisplayData
    {
        public bool IsFixDwell { get; set; }

        public float LeftFreq { get; set; }

        public float RightFreq { get; set; }

        public float StartFreq { get; set; }

        public PointF[] DisplayPoints { get; set; }
    }
}
