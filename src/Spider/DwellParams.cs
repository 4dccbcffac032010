using System;

namespace Common.Spider
{
    /// <summary>
    /// Eight ints: 8 × 4 = 32 bytes, the ByteSize below; the const is static and adds none.
    /// </summary>
    [Serializable]
    public struct DwellHeader
    {
        public int nTotalSize;
        public int nListNum;//Number of >Dwell Lists in this entry
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;

        /// <summary>
        /// Must stay equal to the byte count of the fields above.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 32;

    }
    
    /// <summary>
    /// Horizontal slide table step parse
    /// Sine dwell：For a constant Sine (dwell) level, this value specifies the Frequency dwell time in seconds
    /// Sweep：For a sweep list entry, this value should be set to zero (0)
    /// Random dwell：For a constant Random (dwell) level, this value specifies the Frequency dwell time in seconds
    /// </summary>
    [Serializable]
    public struct DwellListHeader
    {
        /// <summary>
        /// Eight 4-byte fields, with the float fTrackingRate fifth, make this header 32 bytes
        /// without padding.
        /// </summary>
        public int nTotalSize;
        public int nDwellType;//eF_Dwell  eSweep ,0
        public int nElemNum;
        public int nReserved2;
        /// <summary>
        /// Frequency tracking in percentage
        /// </summary>
        public float fTrackingRate;
        /// <summary>
        /// Manual restart tracking
        /// </summary>
        public int nManualRestartTrackFlag;
        public int nReserved5;
        public int nReserved6;

        /// <summary>
        /// Changing a field's type or order alters the layout this constant describes.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 32;
    }
    /// <summary>
    /// 1.Sine dwell list entries：
    /// Duration ：maximum seconds to dwell level.
    /// Test will terminate after Duration if configured in Pre-Test Settings.
    /// Tracking：frequency tracking in percentage of change per second.
    /// To track toward target frequency a positive number is used.
    /// To track away from target frequency a negative number is used.
    /// Note:when Level is set to 0, the list entry will also output the selected output signal(Constant DC Level or DC+Sine).
    /// Level：Constant control or DSA sine level
    /// Tracking：positive or negative frequency tracking in percentage of change per second
    /// Duration：maximum seconds to dwell level.Test will terminate after durationif configured
    /// in Pre - Test Settings.
    /// Phase：For Dwell lists，this value is the phase slope in degrees per second
    /// 2.Sweep dwell list entries:
    /// Frequency：Target frequency
    /// Sweep context parameter:
    /// Controller Frequency Select setup Frequency or Scanning
    /// Controller Type：LOG（0）
    /// Target Frequency（Hz）： fTargetFrequency
    /// Sweep Rate( Octaves / Min)：fTrackingRate
    /// Record On Sweep（yes or no）：Short_Duration_Correction（1 or 0）
    /// （Record On Sweep（LOG））：fPhase
    /// Sweep Rate（Linear）：eTrackingMethod（0 or 1）
    /// </summary>
    [Serializable]
    public struct DwellListItem
    {
        /// <summary>
        /// Eight 4-byte fields, the reserved int first, make each item 32 bytes with no padding.
        /// </summary>
        public int nReserved0;
        /// <summary>
        /// Level
        /// </summary>
        public float fLevel;
        /// <summary>
        /// Frequency
        /// </summary>
        public float fFreq;
        public float fDurationTime;
        /// <summary>
        /// Track
        /// </summary>
        public float fTracking;

        public float fSwepRate;
        /// <summary>
        /// Phase
        /// </summary>
        public float fPhaseSlope;
        public float fPhase;

        /// <summary>
        /// Changing a field's type or order alters the 32-byte layout this constant describes.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 32;
    }
}
