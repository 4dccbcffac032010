/*
 * Five PID outputs: heat, cool, humidity, dehumidify and compressor.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct CECPIDOUT
    {
        public float fHeatPIDOut;
        public float fCoolPIDOut;
        public float fHumPIDOut;
        public float fDehumPIDOut;
        public float fCompressorPIDOut;
    }
}
