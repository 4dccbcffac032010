/*
 * Keeps the limit setup of a test run in the DSP-side dictionaries: per-channel lists of limit
 * headers, and element lists keyed by an index built as channel ID times 100 plus the limit flag.
 * ChannelLimitCollection maps channel objects to integer IDs through dicChannel2ChanID. It then
 * uses those IDs to find headers in dicChanID2ListOfLimitList and, with the combined index,
 * element lists in dicIndex2ListOfChanElem. Advanced-limit virtual channels and angle signals sit
 * in their own dictionaries and count toward status checks only when their enable flags are set.
 * The structs and small classes around it describe single profile points, limit headers that
 * upgrade old data on serialization, and user-defined or SRS frequency limits that can be copied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace Common.Spider
{
    #region ProfileElemDsp
    /// <summary>
    /// ProfileElemDsp
    /// </summary>
    [Serializable]
    public struct ProfileElemDsp : ILoggable, IEquatable<ProfileElemDsp>
    {
        /// <summary>
        /// The ten four-byte fields add up to the 40 of ByteSize, so adding or removing a field
        /// changes that size.
        /// </summary>
        public float fFreq;
        public float fProfile;
        public float fHighAbort;
        public float fHighAlarm;
        public float fLowAlarm;
        public float fLowAbort;
        public int nPointType;
        public int nLineType;
        public int nReserved1;
        public int nReserved2;
        /// <summary>
        /// ProfileElemDsp byte size
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 40;




        /// <summary>
        /// Boxes both values and goes through the static object.Equals, which ends in the override
        /// below since neither side is null.
        /// </summary>
        public bool Equals(ProfileElemDsp other)
        {
            return Equals((object)other, this);
        }

        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;
            ProfileElemDsp b = (ProfileElemDsp)obj;
            // Frequency, profile and the integer fields must match exactly, while the four alarm
            // and abort levels count as equal when their five-significant-digit strings match,
            // e.g. 1.234561 and 1.234564 both format as 1.2346.
            return (b.fFreq == fFreq && b.fProfile == fProfile &&
                    (b.fHighAbort.ToString("G5") == fHighAbort.ToString("G5")) &&
                    (b.fHighAlarm.ToString("G5") == fHighAlarm.ToString("G5")) &&
                    (b.fLowAlarm.ToString("G5") == fLowAlarm.ToString("G5")) &&
                    (b.fLowAbort.ToString("G5") == fLowAbort.ToString("G5")) &&
                    b.nPointType == nPointType && b.nLineType == nLineType &&
                    b.nReserved1 == nReserved1 && b.nReserved2 == nReserved2);
        }

        public override int GetHashCode()
        {
            // Adds all ten fields into one float and hashes that sum.
            return ((fFreq + fProfile + fHighAbort + fHighAlarm +
                        fLowAlarm + fLowAbort + nPointType + nLineType +
                        nReserved1 + nReserved2).GetHashCode());
        }
    }

    #endregion

    /// <summary>
    /// Header of one limit on one channel; nFlag holds the SpiderLimitBitType value that selects
    /// the limit kind, and its element list is stored under GetElemListIndex in
    /// ChannelLimitCollection.
    /// </summary>
    [Serializable]
    public struct SpiderChannelLimitList
    {
        #region Members

        public int nChannel;
        public int nElemNum;
        public int nFlag;
        /// <summary>
        /// Carries the raw bit pattern of fNegative rather than an integer, so read and write it
        /// through that property.
        /// </summary>
        public int nSize;
        public float nRes0;
        public int nChanEnable;

        /// <summary>
        /// Optional so data written before this field existed still deserializes, leaving version
        /// at 0 and triggering the conversion in ApplyVersionChanges.
        /// </summary>
        [OptionalField]
        private int version;

        /// <summary>
        /// Not serialized, so each deserialized instance starts false and runs the conversion at
        /// most once.
        /// </summary>
        [NonSerialized]
        private bool versionChangesApplied;
        #endregion
        #region Sizes
        /// <summary>
        /// Byte size
        /// </summary>
        [NonSerialized]
        public const int ByteSize = 24;
        /// <summary>
        /// ApplyVersionChanges skips any instance whose version already equals this value.
        /// </summary>
        [NonSerialized] public const int CurrentVersion = 1;
        #endregion

        /// <summary>
        /// Keeps a float in the int field nSize by reinterpreting its bits, so the 24-byte layout
        /// is unchanged; the getter upgrades version-0 data first, the setter does not, which lets
        /// ApplyVersionChanges assign this property without recursing.
        /// </summary>
        public float fNegative
        {
            get
            {
                ApplyVersionChanges();
                return Utils.Int32BitsToSingle(nSize);
            }
            set
            {
                nSize = Utils.SingleToInt32Bits(value);
            }
        }

        /// <summary>
        /// True for the eight time and angle high/low abort and alarm flags; matching is by exact
        /// equality, so any other value gives false.
        /// </summary>
        public bool IsTimeLimit
        {
            get
            {
                return (nFlag == (int)SpiderLimitBitType.TimeAbortHigh ||
                    nFlag == (int)SpiderLimitBitType.TimeAlarmHigh ||
                    nFlag == (int)SpiderLimitBitType.timeAbortLow ||
                    nFlag == (int)SpiderLimitBitType.timeAlarmLow ||
                    nFlag == (int)SpiderLimitBitType.AngleAbortHigh ||
                    nFlag == (int)SpiderLimitBitType.AngleAbortLow ||
                    nFlag == (int)SpiderLimitBitType.AngelAlarmHigh ||
                    nFlag == (int)SpiderLimitBitType.AngelAlarmLow);
            }
        }

        public bool IsFreqLimit
        {
            get
            {
                // Treats every flag numerically above Invalid up to and including
                // AbsoluteOverAllSRSAlarm as a frequency limit, so it depends on the enum's
                // numeric order; the two relative GRMS flags are added explicitly.
                return ((nFlag > (int)SpiderLimitBitType.Invalid && nFlag <= (int)SpiderLimitBitType.AbsoluteOverAllSRSAlarm) ||
                    nFlag == (int)SpiderLimitBitType.RelativeGRMSAbort ||
                    nFlag == (int)SpiderLimitBitType.RelativeGRMSAlarm);
            }
        }

        public bool IsHighAbort
        {
            // Matches only the single ASDAbsoluteAbort flag.
            get { return nFlag == (int)SpiderLimitBitType.ASDAbsoluteAbort; }
        }

        public bool IsLowAbort
        {
            // Matches only RelativeGRMSAbort.
            get { return nFlag == (int)SpiderLimitBitType.RelativeGRMSAbort; }
        }

        public bool IsLowAlarm
        {
            // Matches only RelativeGRMSAlarm.
            get { return nFlag == (int)SpiderLimitBitType.RelativeGRMSAlarm; }
        }

        public bool IsAngleAlarmLimit
        {
            get { return (nFlag == (int)SpiderLimitBitType.AngelAlarmHigh || nFlag == (int)SpiderLimitBitType.AngelAlarmLow); }
        }

        public bool IsChannelEnable
        {
            get
            {
                // The enable state is one bit inside nChanEnable; the getter masks it out and
                // ignores the other bits.
                SpiderLimitBitType limitType = (SpiderLimitBitType)nChanEnable;
                return (limitType & SpiderLimitBitType.ChannelEanble) == SpiderLimitBitType.ChannelEanble;
            }
            set
            {
                // Sets or clears only the ChannelEanble bit and writes the result back, so other
                // bits in nChanEnable survive.
                SpiderLimitBitType limitType = (SpiderLimitBitType)nChanEnable;
                if (value)
                {
                    limitType |= SpiderLimitBitType.ChannelEanble;
                }
                else
                {
                    limitType &= ~SpiderLimitBitType.ChannelEanble;
                }
                nChanEnable = (int)limitType;
            }
        }

        /// <summary>
        /// Upgrades data read as version 0: a low time alarm whose nSize is still zero gets the
        /// negated nRes0 as fNegative, e.g. nRes0 = 2.5 becomes fNegative = -2.5; other flags are
        /// left as they are.
        /// </summary>
        private void ApplyVersionChanges()
        {
            if (versionChangesApplied || CurrentVersion == version) return;
            if (version == 0)
            {
                if (nFlag == (int)SpiderLimitBitType.timeAlarmLow && nSize == 0)
                {
                    // this is an old time alarm type -- convert it
                    fNegative = -nRes0;
                }
            }
            // Set even when nothing was converted, so later reads skip the checks; the flag lives
            // only in memory.
            versionChangesApplied = true;
        }

        /// <summary>
        /// Runs before the struct is written: it converts first and then stamps CurrentVersion, so
        /// written data is not upgraded again when read back.
        /// </summary>
        [OnSerializing]
        internal void OnSerializing(StreamingContext context)
        {
            ApplyVersionChanges();
            version = CurrentVersion;
        }

        /// <summary>
        /// Builds the key used in dicIndex2ListOfChanElem, e.g. channel 3 with flag 7 gives 307;
        /// the key stays unique only while flags are below 100.
        /// </summary>
        public int GetElemListIndex()
        {
            return this.nChannel * 100 + this.nFlag;
        }

        /// <summary>
        /// These fields are not counted in ByteSize, which covers only the six numeric fields
        /// above.
        /// </summary>
        public string LimitName;
        public bool IsDisplay;
        public bool IsSave;
        public Color SignalColor;
        public bool IsAngle;
    }

    [Serializable]
    public class UserDefineLimit
    {
        public bool IsEnable { get; set; }
        public string Name { get; set; }
        public string Quantity { get; set; }
        public string ExcitationQuantity { get; set; }
        public UserDefineLimitType Type { get; set; }
        /// <summary>
        /// Get-only, so callers change the points through the list itself; Copy relies on this by
        /// clearing and refilling its new list.
        /// </summary>
        public List<SpiderChannelLimitElem> Elements { get; }
        public bool IsDisplay { get; set; }
        public bool IsSave { get; set; }
        public Color SignalColor { get; set; }



        /// <summary>
        /// New limits start disabled, shown, saved and red, with the CommonConstant acceleration
        /// and voltage quantity names.
        /// </summary>
        public UserDefineLimit(string name, UserDefineLimitType type)
        {
            Name = name;
            Type = type;
            Quantity = CommonConstant.WellKnownAcceleration;
            ExcitationQuantity = CommonConstant.WellKnownVoltage;
            IsEnable = false;
            Elements = new List<SpiderChannelLimitElem>();
            IsDisplay = IsSave = true;
            SignalColor = Color.Red;
        }

        /// <summary>
        /// Gives the copy its own list holding the same entries, so adding or removing points on
        /// one limit doesn't change the other.
        /// </summary>
        public UserDefineLimit Copy()
        {
            UserDefineLimit newLimit = new UserDefineLimit(Name, Type);
            newLimit.Quantity = Quantity;
            newLimit.ExcitationQuantity = ExcitationQuantity;
            newLimit.IsEnable = IsEnable;
            newLimit.Elements.Clear();
            newLimit.Elements.AddRange(Elements);
            newLimit.IsDisplay = IsDisplay;
            newLimit.IsSave = IsSave;
            newLimit.SignalColor = SignalColor;
            return newLimit;
        }
    }

    /// <summary>
    /// Same shape as UserDefineLimit but with a ChannelID and without quantities or a type.
    /// </summary>
    [Serializable]
    public class SRSFreqLimit
    {
        public int ChannelID { get; set; }
        public bool IsEnable { get; set; }
        public string Name { get; set; }
        public List<SpiderChannelLimitElem> Elements { get; }
        public bool IsDisplay { get; set; }
        public bool IsSave { get; set; }
        public Color SignalColor { get; set; }

        public SRSFreqLimit()
        {
            ChannelID = 0;
            IsEnable = false;
            Name = String.Empty;
            Elements = new List<SpiderChannelLimitElem>();
            IsDisplay = IsSave = true;
            SignalColor = Color.Red;
        }

        /// <summary>
        /// Like UserDefineLimit.Copy, the new limit gets a separate list filled with the same
        /// entries.
        /// </summary>
        public SRSFreqLimit Copy()
        {
            SRSFreqLimit newLimit = new SRSFreqLimit();
            newLimit.ChannelID = ChannelID;
            newLimit.IsEnable = IsEnable;
            newLimit.Name = Name;
            newLimit.Elements.Clear();
            newLimit.Elements.AddRange(Elements);
            newLimit.IsDisplay = IsDisplay;
            newLimit.IsSave = IsSave;
            newLimit.SignalColor = SignalColor;
            return newLimit;
        }
    }

    /// <summary>
    /// Plain data holder with no behavior; the constructor leaves BinProfile null.
    /// </summary>
    public class AdvancedProfile
    {

        public AdvancedProfile() { }

        public int nRor; // = {0 if enable, other whatever else}
        public int nSor; // = size profile + 8
        public int ProfileSize;
        public byte[] BinProfile;
    }

    #region ChannelLimitCollection
    public class ChannelLimitCollection
    {
        private double fNotchValue;

        //Dsp ---->
        public Dictionary<int, List<SpiderChannelLimitList>> dicChanID2ListOfLimitList;
        /// <summary>
        /// Keyed by channel ID times 100 plus the limit flag, so one channel's element lists sit at
        /// keys ID*100 to ID*100+99; several methods decode the key with / 100 and % 100.
        /// </summary>
        public Dictionary<int, List<SpiderChannelLimitElem>> dicIndex2ListOfChanElem;
        //Dsp <-----

        public Dictionary<object, int> dicChannel2ChanID;
        public double NotchValue
        {
            get { return fNotchValue; }
            set { fNotchValue = value; }
        }
        private bool applyNotchingWithLowLevel = false;
        public bool ApplyNotchingWithLowLevel
        {
            get { return applyNotchingWithLowLevel; }
            set { applyNotchingWithLowLevel = value; }
        }
        /// <summary>
        /// Virtual channels with advanced limits; their input channel IDs count as limited in
        /// GetChannelLimitStatus when either enable flag is set.
        /// </summary>
        public Dictionary<int, AdvLimitVirtualChannel> dicChanID2AdvLimitVirtualChannel;
        /// <summary>
        /// Angle signals share the AdvLimitVirtualChannel type; HaveAnyLimitedChannel counts them
        /// only through EnableTimeLimit.
        /// </summary>
        public Dictionary<int, AdvLimitVirtualChannel> dicChanID2AngleSignals;
        public Dictionary<int, VCSDIOLimit> dicChanID2VCSDIOLimit;
        public short? RMSOverlapTime { get; set; }
        public short? RMSComputationTime { get; set; }
        public bool EnableNewLimits { get; set; }

        /// <summary>
        /// Creates every dictionary empty so lookups never hit a null map.
        /// </summary>
        public ChannelLimitCollection()
        {
            dicChanID2ListOfLimitList = new Dictionary<int, List<SpiderChannelLimitList>>();
            dicIndex2ListOfChanElem = new Dictionary<int, List<SpiderChannelLimitElem>>();
            dicChannel2ChanID = new Dictionary<object, int>();
            dicChanID2AdvLimitVirtualChannel = new Dictionary<int, AdvLimitVirtualChannel>();
            dicChanID2VCSDIOLimit = new Dictionary<int, VCSDIOLimit>();
            dicChanID2AngleSignals = new Dictionary<int, AdvLimitVirtualChannel>();

            fNotchValue = 0;
        }

        /// <summary>
        /// Empties the six dictionaries but keeps the notch value, the RMS times and the two flags.
        /// </summary>
        public void Clear()
        {
            dicChanID2ListOfLimitList.Clear();
            dicIndex2ListOfChanElem.Clear();
            dicChannel2ChanID.Clear();
            dicChanID2AdvLimitVirtualChannel.Clear();
            dicChanID2VCSDIOLimit.Clear();
            dicChanID2AngleSignals.Clear();
        }

        /// <summary>
        /// Returns the stored header list for an ID, so edits to it change the collection; it
        /// returns null when the ID has none.
        /// </summary>
        public List<SpiderChannelLimitList> GetLimitLists(int chanID)
        {
            List<SpiderChannelLimitList> res = null;
            foreach (int id in dicChanID2ListOfLimitList.Keys)
            {
                if (id == chanID)
                {
                    res = dicChanID2ListOfLimitList[id];
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Get-or-create: an unknown index gets a new empty list stored under it and returned, so
        /// later additions land in the collection; this leaves empty entries that GetBufferSize
        /// skips but GetLimitByType still returns.
        /// </summary>
        public List<SpiderChannelLimitElem> GetElemList(int index)
        {
            List<SpiderChannelLimitElem> res = new List<SpiderChannelLimitElem>();
            if (this.dicIndex2ListOfChanElem.ContainsKey(index))
                res = dicIndex2ListOfChanElem[index];
            else
                dicIndex2ListOfChanElem[index] = res;
            return res;
        }

        /// <summary>
        /// Read-only counterpart that creates nothing: it returns null when the channel is
        /// unmapped, its ID has no headers, or no element list exists for the flag.
        /// </summary>
        public List<SpiderChannelLimitElem> GetElemList(object channel, int limitType)
        {
            int chanId;
            if (dicChannel2ChanID.TryGetValue(channel, out chanId) &&
                dicChanID2ListOfLimitList.ContainsKey(chanId))
            {
                int id = chanId * 100 + limitType;
                List<SpiderChannelLimitElem> chanElem;
                if (dicIndex2ListOfChanElem.TryGetValue(id, out chanElem))
                {
                    return chanElem;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when no channels are mapped; otherwise one entry per mapped channel, true
        /// when any of its headers has a valid flag and the enable bit set.
        /// </summary>
        public Dictionary<object, bool> GetChannelLimitStatus(bool includeAdvLimit = false)
        {
            Dictionary<object, bool> res = null;
            if (dicChannel2ChanID.Count > 0)
            {
                Dictionary<int, bool> chanIdDic = new Dictionary<int, bool>();
                // Collects input channel IDs of advanced and angle virtual channels whose limit or
                // time limit is enabled; these are set to true below even without enabled headers
                // of their own.
                if (includeAdvLimit)
                {
                    // add advanced limit channels to the channel collection
                    foreach (var advLimitChannel in dicChanID2AdvLimitVirtualChannel)
                    {
                        if (advLimitChannel.Value.EnableLimit || advLimitChannel.Value.EnableTimeLimit)
                        {
                            foreach (AdvLimitInputChannel advLimitInputChannel in advLimitChannel.Value.InputChannelList)
                            {
                                chanIdDic[advLimitInputChannel.InputChannelID] = true;
                            }
                        }
                    }

                    // add angle signals to the channel collection
                    foreach (var advLimitChannel in dicChanID2AngleSignals)
                    {
                        if (advLimitChannel.Value.EnableLimit || advLimitChannel.Value.EnableTimeLimit)
                        {
                            foreach (AdvLimitInputChannel advLimitInputChannel in advLimitChannel.Value.InputChannelList)
                            {
                                chanIdDic[advLimitInputChannel.InputChannelID] = true;
                            }
                        }
                    }
                }
                // if this channel doesn't have any limit element created, its need flag value should reset to 'false'.
                res = new Dictionary<object, bool>(dicChannel2ChanID.Count);
                foreach (KeyValuePair<object, int> channelPair in dicChannel2ChanID)
                {
                    bool flag = false;
                    if (dicChanID2ListOfLimitList.ContainsKey(channelPair.Value) &&
                        dicChanID2ListOfLimitList[channelPair.Value].Count > 0)
                    {
                        // Check each limit associated w/ this channel to see if it is enabled. if yes, set the limit flag to 'TRUE'
                        foreach (var limit in dicChanID2ListOfLimitList[channelPair.Value])
                        {
                            // A set enable bit alone is not enough: headers flagged Invalid never
                            // count.
                            if ((limit.nFlag != (int)SpiderLimitBitType.Invalid && limit.IsChannelEnable))
                                flag = true;
                        }
                    }
                    res[channelPair.Key] = flag;
                    // Runs after the header check, so virtual-channel inputs can turn a false
                    // result into true but never the reverse.
                    if (chanIdDic.ContainsKey(channelPair.Value))
                        res[channelPair.Key] = true;
                }
            }

            return res;
        }

        /// <summary>
        /// Returns at the first active limit: an enabled non-frequency header counts at once, an
        /// enabled frequency header only when some element list in that channel's key range is
        /// non-empty, then enabled advanced channels and time-limited angle signals. All checks sit
        /// under the test that some channel has headers, so with no headers stored the result is
        /// false.
        /// </summary>
        public bool HaveAnyLimitedChannel()
        {
            if (dicChanID2ListOfLimitList.Count > 0)
            {
                foreach (KeyValuePair<object, int> channelPair in dicChannel2ChanID)
                {
                    if (!dicChanID2ListOfLimitList.ContainsKey(channelPair.Value))
                    {
                        continue;
                    }

                    foreach (var limit in dicChanID2ListOfLimitList[channelPair.Value])
                    {
                        if ((limit.nFlag != (int)SpiderLimitBitType.Invalid && limit.IsChannelEnable))
                        {
                            if (limit.IsFreqLimit)
                            {
                                foreach (KeyValuePair<int, List<SpiderChannelLimitElem>> elemPair in dicIndex2ListOfChanElem)
                                {
                                    // Key / 100 recovers the channel ID, e.g. key 307 belongs to
                                    // channel 3; any non-empty list for the channel qualifies, not
                                    // only the one for this header's flag.
                                    if (elemPair.Key / 100 == channelPair.Value &&
                                        elemPair.Value.Count > 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                    }
                }

                foreach (var advLimitChannel in this.dicChanID2AdvLimitVirtualChannel)
                {
                    if (!advLimitChannel.Value.EnableLimit && !advLimitChannel.Value.EnableTimeLimit)
                    {
                        continue;
                    }
                    else
                        return true;
                }

                //Angle signals
                foreach (var advLimitChannel in this.dicChanID2AngleSignals)
                {
                    if (!advLimitChannel.Value.EnableTimeLimit)
                    {
                        continue;
                    }
                    else
                        return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Like GetChannelLimitStatus without enable checks: true when the channel has at least one
        /// header of any kind, and null when no channels are mapped.
        /// </summary>
        public Dictionary<object, bool> GetLimitChannels()
        {
            Dictionary<object, bool> res = null;
            if (dicChannel2ChanID.Count > 0)
            {
                res = new Dictionary<object, bool>(dicChannel2ChanID.Count);
                foreach (KeyValuePair<object, int> channelPair in dicChannel2ChanID)
                {
                    if (this.dicChanID2ListOfLimitList.ContainsKey(channelPair.Value) &&
                        this.dicChanID2ListOfLimitList[channelPair.Value].Count > 0)
                    {
                        res[channelPair.Key] = true;
                    }
                    else res[channelPair.Key] = false;
                }
            }
            return res;
        }

        /// <summary>
        /// Returns true with the channel's headers and the element lists found for them; headers
        /// without an element list add nothing, so elemLst can be shorter than list and its
        /// positions then no longer match. Both outputs are null when it returns false.
        /// </summary>
        public bool GetChannelLimit(object channel,
            out List<SpiderChannelLimitList> list,
            out List<List<SpiderChannelLimitElem>> elemLst)
        {
            int chanId = 0;
            elemLst = null;
            list = null;
            if (dicChannel2ChanID.TryGetValue(channel, out chanId))
            {
                if (dicChanID2ListOfLimitList.ContainsKey(chanId) &&
                    dicChanID2ListOfLimitList[chanId].Count != 0)
                {
                    list = dicChanID2ListOfLimitList[chanId];
                    elemLst = new List<List<SpiderChannelLimitElem>>();
                    foreach (SpiderChannelLimitList chanLimit in list)
                    {
                        int id = chanId * 100 + chanLimit.nFlag;
                        if (dicIndex2ListOfChanElem.ContainsKey(id))
                            elemLst.Add(dicIndex2ListOfChanElem[id]);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sums a 32-byte base, one header ByteSize for each non-empty element list, and
        /// SpiderChannelLimitElem.ByteSize per element; e.g. lists of 3 and 5 elements give 32 + 2
        /// * 24 plus 8 element sizes.
        /// </summary>
        public UInt32 GetBufferSize()
        {
            int totalElem = 0;
            int totalLimitList = 0;
            foreach (List<SpiderChannelLimitElem> elemList in dicIndex2ListOfChanElem.Values)
            {
                // Empty lists, such as those left by GetElemList(int), add neither a header nor
                // elements.
                if (elemList.Count == 0)
                    continue;
                foreach (SpiderChannelLimitElem elem in elemList)
                    totalElem += SpiderChannelLimitElem.ByteSize;
                totalLimitList += 1;
            }
            return (UInt32)(32 + totalLimitList * SpiderChannelLimitList.ByteSize + totalElem);
        }

        /// <summary>
        /// Collects every element list whose flag part equals limitType, keyed and sorted by
        /// channel name; e.g. key 307 with type 7 yields channel 3. Channels that share a name
        /// overwrite each other, and empty lists are included.
        /// </summary>
        public SortedList<string, List<SpiderChannelLimitElem>> GetLimitByType(int limitType)
        {
            SortedList<string, List<SpiderChannelLimitElem>> res = new SortedList<string, List<SpiderChannelLimitElem>>();
            foreach (KeyValuePair<int, List<SpiderChannelLimitElem>> pair in dicIndex2ListOfChanElem)
            {
                if (pair.Key % 100 == limitType)
                {
                    res[GetChannelString((pair.Key - limitType) / 100)] = pair.Value;
                }
            }
            return res;
        }

        /// <summary>
        /// Uses the same key as GetElemListIndex but from a raw ID without the channel mapping, and
        /// returns null instead of creating a list.
        /// </summary>
        public List<SpiderChannelLimitElem> GetAdvLimitByType(int channelID, int limitType)
        {
            int id = channelID * 100 + limitType;
            if (dicIndex2ListOfChanElem.ContainsKey(id))
                return (dicIndex2ListOfChanElem[id]);
            else
                return null;
        }

        /// <summary>
        /// Reverse lookup by value, linear in the number of channels; the first channel found with
        /// that ID wins, and an unmapped ID falls back to its number, e.g. "12".
        /// </summary>
        public string GetChannelString(int id)
        {
            foreach (KeyValuePair<object, int> pair in dicChannel2ChanID)
            {
                if (pair.Value == id)
                    return pair.Key.ToString();
            }
            return id.ToString();
        }
    }

    #endregion
}
