/*
 * Pairs normalValue with measureValue, padded by two reserved floats to 16 bytes.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct Spider101ValiDatePoint
    {
        public float normalValue;
        public float measureValue;
        public float nReserved0;
        public float nReserved1;		
    };
}
