/*
 * Links a serial number SN to one signal ID and one channel ID.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct BlackBoxSignalIDChannelIDPair
    {
        public int SN;
        public int SignalID;
        public int ChannelID;
    }
}
