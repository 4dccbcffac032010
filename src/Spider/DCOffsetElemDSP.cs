/*
 * 20-byte element made of three floats (ramp rate, DC target, duration) and two reserved ints,
 * five four-byte fields in all.
 */
namespace Common.Spider
{
    [System.Serializable]
    public struct DCOffsetElemDSP
    {
        [System.NonSerialized]
        public const int ByteSize = 20;
        public float fRampRate;
        public float fDCTarget;
        public float fDuration;
        public int nReserved0;
        public int nReserved1;
    }
}
