/*
 * Declares fixed-size records that are marshalled as raw blocks, each with a ByteSize that matches
 * the sum of its raw fields, plus serializable limit settings edited on the host side.
 * DigitalOutputBeforeTestStartStruct keeps sixteen raw uint fields and layers properties over them
 * that convert pin numbers, signal codes, durations and delays between raw and user values, using
 * DeviceType for pin lookup through DigitalIO. Its LimitsSetting and StopSetting properties copy
 * the limit-side or stop-side fields into the primary fields of a fresh instance, so one editor
 * can work on either view, and copy them back on set. The structs with MarshalAs arrays start with
 * null arrays and need their constructor or InitArrays before they are filled.
 * AdvLimitVirtualChannel and AngleDisplacementLimit describe derived limit channels built from
 * input channels with per-input factors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Common.Spider
{
    #region DPR commmon data structures

    /// <summary>
    /// Sixteen raw uint fields (4 * 16 = 64 bytes, the ByteSize) carry the settings; the properties
    /// in the custom region either wrap these fields or are auto-properties that are not counted in
    /// ByteSize.
    /// </summary>
    [Serializable]
    public struct DigitalOutputBeforeTestStartStruct
    {
        public uint nValidFlag;
        public uint nDigitalOutputID;
        public uint nDigitalOutType;
        /// <summary>Pulse Duration 2^32 seconds ~= 136 years</summary>
        public uint nPulseDuration;//sec
        /// <summary>Pulse duration 2^32 seconds ~= 136 years</summary>
        public uint nStartDelayTime;//sec
        /// <summary>
        /// No property reads or writes this field; it only takes part in Equals.
        /// </summary>
        public uint nCurStartTime;
        /// <summary>DIO Position: 0-Before Start, 1-When Ramping Reach Level </summary>
        public uint nDelayFlag;
        /// <summary>Stop Output Flag: 0-Disabled, 1-Enabled </summary>
        public uint nAfterTestStop;
        public uint nReserved6;

        /// <summary>
        /// nDOID, nDOType and nDODuration are each shared by a Limits property and a Stop property,
        /// so writing the stop view overwrites the limit view and the reverse; nDOLimitsFlag is
        /// used only by LimitsType.
        /// </summary>
        public uint nDOLimitsFlag;
        public uint nDOID;
        public uint nDOType;
        public uint nDODuration;
        public uint nReserved11;
        public uint nReserved12;
        public uint nReserved13;
        /// <summary>
        /// Counts only the sixteen uint fields above.
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 4 * 16;

        #region 自定义字段
        /// <summary>
        /// No raw field backs this flag; it travels only through Equals and the LimitsSetting copy.
        /// </summary>
        public bool Enabled { get; set; }
        public bool LimitsEnabled { get; set; }
        /// <summary>
        /// Any raw value other than 1 reads as false; setting writes exactly 1 or 0.
        /// </summary>
        public bool TestStopEnabled
        {
            get => nAfterTestStop == 1;
            set => nAfterTestStop = value ? 1u : 0u;
        }

        // DO Number
        public int DigitaOutputChannel
        {
            // The raw field holds the lookup index minus one: a pin maps through PinToDsp to an
            // index, one is subtracted on store and added back on read. For an unknown pin
            // PinToDsp returns 0, so in the default unchecked context the uint subtraction wraps
            // to uint.MaxValue and adding one on read wraps back to 0.
            get => DspToPin(nDigitalOutputID + 1);
            set => nDigitalOutputID = PinToDsp(value) - 1;
        }

        /// <summary>
        /// Same index-minus-one scheme on nDOID, which StopDigitaOutputChannel also reads and
        /// writes.
        /// </summary>
        public int LimitsDigitaOutputChannel
        {
            get => DspToPin(nDOID + 1);
            set => nDOID = PinToDsp(value) - 1;
        }

        /// <summary>
        /// Reads and writes the same nDOID as LimitsDigitaOutputChannel, so the two views cannot
        /// hold different channels.
        /// </summary>
        public int StopDigitaOutputChannel
        {
            get => DspToPin(nDOID + 1);
            set => nDOID = PinToDsp(value) - 1;
        }

        public DIOSignalType SignalPattern
        {
            // Decoded through FromDSPType, so a raw code outside the mapped set reads back as DS
            // rather than failing.
            get => FromDSPType(nDigitalOutType);
            set => nDigitalOutType = value.ToDSPType();
        }
        public DIOSignalType LimitsSignalPattern
        {
            get => FromDSPType(nDOType);
            set => nDOType = value.ToDSPType();
        }
        public DIOSignalType StopSignalPattern
        {
            // Shares nDOType with LimitsSignalPattern.
            get => FromDSPType(nDOType);
            set => nDOType = value.ToDSPType();
        }

        public int PulseDuration
        {
            // Convert.ToInt32 throws OverflowException for raw values above int.MaxValue and
            // Convert.ToUInt32 throws for negative input, so the int view covers 0 to int.MaxValue
            // seconds.
            get => Convert.ToInt32(nPulseDuration);
            set => nPulseDuration = Convert.ToUInt32(value);
        }
        public int LimitsPulseDuration
        {
            get => Convert.ToInt32(nDODuration);
            set => nDODuration = Convert.ToUInt32(value);
        }
        public int StopPulseDuration
        {
            // Shares nDODuration with LimitsPulseDuration.
            get => Convert.ToInt32(nDODuration);
            set => nDODuration = Convert.ToUInt32(value);
        }

        public TimeSpan DelayTime
        {
            // Whole seconds only: Convert.ToUInt32 rounds TotalSeconds to nearest with ties to
            // even, so 2.5 s stores 2 and 3.5 s stores 4, and a negative span throws
            // OverflowException.
            get => TimeSpan.FromSeconds(nStartDelayTime);
            set => nStartDelayTime = Convert.ToUInt32(value.TotalSeconds);
        }

        public DIOLimitType LimitsType
        {
            // Plain cast with no range check, so a raw value outside the declared members reads
            // back as an undeclared enum value.
            get => (DIOLimitType)nDOLimitsFlag;
            set => nDOLimitsFlag = (uint)value;
        }

        /// <summary>
        /// The getter builds a fresh instance through Create so DeviceType is set before the
        /// channel setter runs its pin lookup, then moves the limit-side values into the primary
        /// fields; the setter copies the given value's primary fields back to the limit side.
        /// Example: with nDOID 2 the getter converts index 3 to a pin, and assigning that pin to
        /// info.DigitaOutputChannel stores its index minus one in info.nDigitalOutputID.
        /// </summary>
        public DigitalOutputBeforeTestStartStruct LimitsSetting
        {
            get
            {
                var info = Create(DeviceType);
                info.Enabled = LimitsEnabled;
                info.LimitsType = LimitsType;
                info.DigitaOutputChannel = LimitsDigitaOutputChannel;
                info.SignalPattern = LimitsSignalPattern;
                info.PulseDuration = LimitsPulseDuration;
                info.RecordLimitSignals = RecordLimitSignals;
                info.PreRecordDuration = PreRecordDuration;
                info.RecordDuration = RecordDuration;
                return info;
            }
            set
            {
                LimitsEnabled = value.Enabled;
                LimitsType = value.LimitsType;
                LimitsDigitaOutputChannel = value.DigitaOutputChannel;
                LimitsSignalPattern = value.SignalPattern;
                LimitsPulseDuration = value.PulseDuration;
                RecordLimitSignals = value.RecordLimitSignals;
                PreRecordDuration = value.PreRecordDuration;
                RecordDuration = value.RecordDuration;
            }
        }

        /// <summary>
        /// Same round trip for the stop side, but only the stop flag, channel, pattern and duration
        /// are copied, so the returned instance keeps Create's 5-second record defaults and the
        /// setter ignores the value's other fields.
        /// </summary>
        public DigitalOutputBeforeTestStartStruct StopSetting
        {
            get
            {
                var info = Create(DeviceType);
                info.TestStopEnabled = TestStopEnabled;
                info.DigitaOutputChannel = StopDigitaOutputChannel;
                info.SignalPattern = StopSignalPattern;
                info.PulseDuration = StopPulseDuration;
                return info;
            }
            set
            {
                TestStopEnabled = value.TestStopEnabled;
                StopDigitaOutputChannel = value.DigitaOutputChannel;
                StopSignalPattern = value.SignalPattern;
                StopPulseDuration = value.PulseDuration;
            }
        }

        /// <summary>
        /// Chooses the pin table that PinToDsp and DspToPin use; set it before assigning channels,
        /// because a channel already stored as an index is reinterpreted through the new table on
        /// the next read.
        /// </summary>
        public SpiderDeviceType DeviceType { get; set; }

        /// <summary>
        /// Carried through LimitsSetting together with the two durations below.
        /// </summary>
        public bool RecordLimitSignals { get; set; }

        /// <summary>
        /// Gets or sets the pre record duration in seconds.  
        /// Recorded before event.
        /// </summary>
        /// <value>
        /// The pre record duration.
        /// </value>
        public double PreRecordDuration { get; set; }


        /// <summary>
        /// Gets or sets the record duration of seconds.
        /// Recorded after event.  
        /// </summary>
        /// <value>
        /// The length of the record.
        /// </value>
        public double RecordDuration { get; set; }
        #endregion

        /// <summary>
        /// Returns 0 when DigitalIO has no index for the pin under the current DeviceType; the
        /// callers then subtract one from that result.
        /// </summary>
        private uint PinToDsp(int pinNumber)
        {
            if (DigitalIO.GetPinKeyByPinValue(pinNumber, out int dspPinIndex, DeviceType, false))
                return Convert.ToUInt32(dspPinIndex);
            else return 0;
        }
        /// <summary>
        /// Returns -1 when the index has no pin, so channel properties read -1 for an unmapped
        /// index.
        /// </summary>
        private int DspToPin(uint dspPinIndex)
        {
            if (DigitalIO.GetPinValueByPinKey(Convert.ToInt32(dspPinIndex), out int pinNumber, DeviceType))
                return pinNumber;
            else return -1;
        }

        /// <summary>
        /// Maps raw codes 4, 5, 1, 0 and 6 to H, L, HLH, LHL and IS; every other code falls to DS.
        /// </summary>
        public static DIOSignalType FromDSPType(uint @this)
        {
            switch (@this)
            {
                case 4: return DIOSignalType.H;
                case 5: return DIOSignalType.L;
                case 1: return DIOSignalType.HLH;
                case 0: return DIOSignalType.LHL;
                case 6: return DIOSignalType.IS;
                default: return DIOSignalType.DS;
            }
        }
        /// <summary>
        /// Factory used by LimitsSetting and StopSetting: the raw fields start at zero and both
        /// record durations at 5 seconds.
        /// </summary>
        public static DigitalOutputBeforeTestStartStruct Create(SpiderDeviceType deviceType)
        {
            return new DigitalOutputBeforeTestStartStruct { DeviceType = deviceType, PreRecordDuration = 5, RecordDuration = 5 };
        }

        /// <summary>
        /// Compares every raw field plus the host-side flags, DeviceType and durations; the pattern
        /// and channel views are left out because they derive from the raw fields. The doubles use
        /// ==, so a NaN duration never equals itself.
        /// </summary>
        public bool Equals(DigitalOutputBeforeTestStartStruct other)
        {
            return nValidFlag == other.nValidFlag && nDigitalOutputID == other.nDigitalOutputID && nDigitalOutType == other.nDigitalOutType && nPulseDuration == other.nPulseDuration && nStartDelayTime == other.nStartDelayTime && nCurStartTime == other.nCurStartTime && nDelayFlag == other.nDelayFlag && nAfterTestStop == other.nAfterTestStop && nReserved6 == other.nReserved6 && nDOLimitsFlag == other.nDOLimitsFlag && nDOID == other.nDOID && nDOType == other.nDOType && nDODuration == other.nDODuration && nReserved11 == other.nReserved11 && nReserved12 == other.nReserved12 && nReserved13 == other.nReserved13 && Enabled == other.Enabled && LimitsEnabled == other.LimitsEnabled && DeviceType == other.DeviceType && RecordLimitSignals == other.RecordLimitSignals && PreRecordDuration == other.PreRecordDuration && RecordDuration == other.RecordDuration;
        }
    }

    /// <summary>
    /// One count followed by fifteen reserved ints: (1 + 15) * 4 = 64 bytes, the ByteSize. The
    /// constructor allocates nReserved at the length SizeConst declares; a default instance leaves
    /// it null.
    /// </summary>
    public struct HostVirtualChannelList
    {
        public int nVirtualChannelNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public int[] nReserved;
        [NonSerialized]
        public const int ByteSize = 64;
        public HostVirtualChannelList(int count)
        {
            nVirtualChannelNumber = count;
            nReserved = new int[15];
        }
    }
    /// <summary>
    /// ByteSize 384 is 96 four-byte values: three output ints, five reserved signal ints, eight
    /// input IDs, three sets of eight factors, eight slave input IDs, three sets of eight slave
    /// factors, six scalar ints and eighteen reserved ints.
    /// </summary>
    public struct HostVirtualChannel
    {
        public int nOutputStream;
        public int nOutputBlock;
        public int nOutputSpectrum;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public int[] nReservedSignal;

        //Custom Input
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nInputID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fFactor0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fFactor1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fFactor2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nSlaveInputID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fSlaveFactor0;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fSlaveFactor1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fSlaveFactor2;

        public int nVirtualChannelID;
        public int nOperateType;
        public int nInputChannelNum;
        public int nControlLimitType;
        public int nSlave2MasterFlag;
        public int nControlChannelIndex;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10 * 2 - 2)]
        public int[] nReserved;
        [NonSerialized]
        public const int ByteSize = 384;
        /// <summary>
        /// The call to this() zeroes every field first; the constructor then sets the ID and
        /// allocates each array, so a default instance built without it still has null arrays.
        /// </summary>
        public HostVirtualChannel(int nId)
            : this()
        {
            this.nVirtualChannelID = nId;
            nReservedSignal = new int[5];
            nInputID = new int[8];
            fFactor0 = new float[8];
            fFactor1 = new float[8];
            fFactor2 = new float[8];
            nSlaveInputID = new int[8];
            fSlaveFactor0 = new float[8];
            fSlaveFactor1 = new float[8];
            fSlaveFactor2 = new float[8];
            nReserved = new int[19];
        }


    }
    /// <summary>
    /// Defaults mark a signal as a candidate for display, save and record, with ID -1 and block
    /// size 0.
    /// </summary>
    [Serializable]
    public class AdvLimitSignalSettings
    {
        public int SignalID = -1;
        public string SignalName;
        public string UniqueName;
        public Color SignalColor = Color.CornflowerBlue;
        public bool IsDisplayCandidate = true;
        public bool IsSaveCandidate = true;
        public bool IsRecordCandidate = true;
        public int BlockSize = 0;
    }
    [Serializable]
    public class AdvLimitVirtualChannel
    {
        public string Name;
        public int OperationType;
        public bool EnableLimit;
        public int VirtualChannelID;
        /// <summary>
        /// Created lazily by SignalSettingsList and null until its first read.
        /// </summary>
        private List<AdvLimitSignalSettings> signalSettingsList;
        /// <summary>
        /// Holds the constructor's list itself, so later changes the caller makes to that list show
        /// through InputChannelList.
        /// </summary>
        private readonly List<AdvLimitInputChannel> inputChannelList;
        /// <summary>
        /// OptionalField lets binary data written without these fields still deserialize;
        /// OnDeserializing supplies their defaults.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        public bool EnableTimeLimit;
        [System.Runtime.Serialization.OptionalField]
        public bool IsCrossModule;
        [System.Runtime.Serialization.OptionalField]
        public bool IsControlChannel;
        [System.Runtime.Serialization.OptionalField]
        public int mimoDirectionIndex = 0;
        /// <summary>
        /// Sets only the name, operation type and inputs; VirtualChannelID stays 0 and the limit
        /// flags stay false until assigned.
        /// </summary>
        public AdvLimitVirtualChannel(string name, int operationType
            , List<AdvLimitInputChannel> inputChannelList)
        {
            Name = name;
            OperationType = operationType;
            this.inputChannelList = inputChannelList;
        }
        /// <summary>
        /// Guarantees at least three entries: a missing list, or one with fewer than three, is
        /// cleared and refilled with three defaults, the first excluded from saving and the other
        /// two from recording. A list holding one or two custom entries is therefore discarded on
        /// the next read, while three or more are returned as they are. The live list is returned,
        /// so callers edit it in place.
        /// </summary>
        public List<AdvLimitSignalSettings> SignalSettingsList
        {
            get
            {
                if (signalSettingsList == null)
                {
                    signalSettingsList = new List<AdvLimitSignalSettings>();
                }
                if (signalSettingsList.Count < 3)
                {
                    signalSettingsList.Clear();
                    var signalSettings = new AdvLimitSignalSettings
                    {
                        IsSaveCandidate = false
                    };
                    signalSettingsList.Add(signalSettings);
                    signalSettings = new AdvLimitSignalSettings
                    {
                        IsRecordCandidate = false
                    };
                    signalSettingsList.Add(signalSettings);
                    signalSettings = new AdvLimitSignalSettings
                    {
                        IsRecordCandidate = false
                    };
                    signalSettingsList.Add(signalSettings);
                }
                return signalSettingsList;
            }
        }

        public List<AdvLimitInputChannel> InputChannelList => inputChannelList;



        /// <summary>
        /// True for OperationType 3, 4 or 5, bounds included.
        /// </summary>
        public bool IsMomentOperation => this.OperationType >= 3 && this.OperationType <= 5;

        /// <summary>
        /// Runs before the stream's values are applied. The formatter skips constructors and field
        /// initializers, so this sets the defaults for optional fields the data lacks; values
        /// present in the stream then overwrite them.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext context)
        {
            IsCrossModule = IsControlChannel = false;
            mimoDirectionIndex = 0;
        }
    }

    /// <summary>
    /// One input of a virtual channel with three factors; the private reserved doubles are still
    /// serialized, since binary serialization includes private fields.
    /// </summary>
    [Serializable]
    public class AdvLimitInputChannel
    {
        public int InputChannelID;
        public double Factor0;
        public double Factor1;
        public double Factor2;
        private double Reserved0 = 0.0;
        private double Reserved1 = 0.0;
        private double Reserved2 = 0.0;
    }


    [Serializable]
    public struct AngleDisplacementLimit
    {
        public bool isAngle;
        public string Name;
        public int nChanID1;
        public int nChanID2;
        public int nChanDir1;
        public int nChanDir2;
        public double fDistance;
        public AngleDispSensorType nTableType;
        public DispLimitType limitType;
        public double fAbortValue;
        public double fAlarmValue;
        public double fLowAbortValue;
        public double fLowAlarmValue;
        public int nVirtualChannelID;
        public HighLowLimitType HighLowType;
        /// <summary>
        /// Orders the two channel IDs so either order gives the same pair: channels 5 and 2 both
        /// give (2, 5), which makes it usable as a lookup key.
        /// </summary>
        public KeyValuePair<int, int> GetChannelsPair() => new KeyValuePair<int, int>(Math.Min(nChanID1, nChanID2), Math.Max(nChanID1, nChanID2));
        /// <summary>
        /// Integer division by 8 on the first channel only: channel 13 gives module 1 and channel 7
        /// gives module 0; nChanID2 is not considered.
        /// </summary>
        public int GetModuleIndex()
        {
            return nChanID1 / 8;
        }
        /// <summary>
        /// Translates the Angle Value to Z-Displacement
        /// </summary>
        /// <param name="angleValue">The angle value.</param>
        /// <returns></returns>
        public double GetDisplacement(double angleValue) => angleValue * fDistance;

        /// <summary>
        /// Abort levels draw red, alarm levels orange.
        /// </summary>
        public Color GetColor(bool isAbort) => isAbort ? Color.Red : Color.Orange;
    }
    /// <summary>
    /// ByteSize 512 is 128 four-byte values: 64 signal ints from nControlSignal through
    /// nReservedSignal, 48 values in twelve four-element parameter arrays, and 16 reserved ints.
    /// </summary>
    public struct HostMIMOControlSignal
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nControlSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nDriveSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] nHSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nDriveSpectrum;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] Profile_TWR;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] Control_TWR;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] ProfileSpectrum_TWR;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] MCoherence;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] Noisef;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public int[] nDrivet;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public int[] nReservedSignal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nControlChannelID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fPhaseDif;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fDriveLimit;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fMinCoh;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fSigmaClip;


        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fHighAbortRMS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fLowAbortRMS;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nTWRProfileID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fHighAlarmRMS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fLowAlarmRMS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] nWeightedControlID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] fPretestDriveRMS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] nReservedParam;
        [NonSerialized]
        public const int ByteSize = 512;
        /// <summary>
        /// A default instance has null arrays; call this on a new instance before filling it, as it
        /// replaces any arrays already present.
        /// </summary>
        public void InitArrays()
        {
            nControlSignal = new int[4];
            nDriveSignal = new int[4];
            nHSignal = new int[16];
            nDriveSpectrum = new int[4];

            Profile_TWR = new int[4];
            Control_TWR = new int[4];
            ProfileSpectrum_TWR = new int[4];

            MCoherence = new int[4];
            Noisef = new int[4];
            nDrivet = new int[2];
            nReservedSignal = new int[20];

            nControlChannelID = new int[4];
            fPhaseDif = new float[4];

            fDriveLimit = new float[4];

            fMinCoh = new float[4];
            fSigmaClip = new float[4];

            fHighAbortRMS = new float[4];
            fLowAbortRMS = new float[4];


            nTWRProfileID = new int[4];
            fHighAlarmRMS = new float[4];
            fLowAlarmRMS = new float[4];
            nWeightedControlID = new int[4];
            fPretestDriveRMS = new float[4];

            nReservedParam = new int[16];
        }

    }
    /// <summary>
    /// ByteSize 512 is 128 four-byte values: twelve eight-element arrays (96), eight scalars and 24
    /// reserved ints.
    /// </summary>
    public struct HostMDOFTWRSignal
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] DriveStreamSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ErrorStreamSignal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ControlBlockSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] DriveBlockSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ProfileBlockSignal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] VelStreamSignal;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] AccStreamSignal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ProfileStreamSignal;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nProfileChannelID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] nDriveChanelID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] nDriveLimits;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] fSigmalClip;
        public int nApplyRamp;
        public float fReplayInterval;
        public int nFastUpdateSize;
        public int nMDOFMode;
        public float fLPF;
        public float fHPF;
        public float fLowF;
        public float fHighF;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public int[] nReservedParam;
        [NonSerialized]
        public const int ByteSize = 512;
        /// <summary>
        /// Allocates every array at its SizeConst length, then sets nApplyRamp to 1 and
        /// fReplayInterval to 5.0 while the other scalars stay 0; call it before filling the
        /// struct, since it also resets those two values.
        /// </summary>
        public void InitArrays()
        {
            DriveStreamSignal = new int[8];
            ErrorStreamSignal = new int[8];

            ControlBlockSignal = new int[8];
            DriveBlockSignal = new int[8];
            ProfileBlockSignal = new int[8];

            VelStreamSignal = new int[8];
            AccStreamSignal = new int[8];

            ProfileStreamSignal = new int[8];

            nProfileChannelID = new int[8];
            nDriveChanelID = new int[8];
            nDriveLimits = new float[8];
            fSigmalClip = new float[8];
            nReservedParam = new int[32 - 8];

            nApplyRamp = 1;
            fReplayInterval = 5.0f;
        }
    }



    #endregion

}
