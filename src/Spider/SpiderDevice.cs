/*
 * One device entry of eight uint fields, three of them reserved; ByteSize = 8 × 4 = 32 bytes.
 */
using System;

namespace Common.Spider
{
    public struct SpiderDevice
    {
        public uint SerialNumber;
        public uint IPAddress;
        public uint IsMaster;
        public uint SyncDomain;
        public uint Actived;
        public uint Reserved0;
        public uint Reserved1;
        public uint Reserved2;

        [NonSerialized]
        public const int ByteSize = 8 * sizeof(uint);
    }
}
