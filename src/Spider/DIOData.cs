/*
 * Pairs an int data value with a DateTime.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct DIOData
    {
        public int Data;
        public DateTime Time;
    }
}
