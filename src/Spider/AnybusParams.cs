/*
 * Eight int fields with no padding, giving the 32 bytes that ByteSize states; only the first two
 * have named meanings, and the other six are reserved.
 */
using System;

namespace Common.Spider
{
    public struct AnybusParams
    {
        [NonSerialized]
        public const int ByteSize = 32;
        public int nBusType;
        public int nDataType;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;
        public int nReserved4;
        public int nReserved5;
        public int nReserved6;

    }
}
