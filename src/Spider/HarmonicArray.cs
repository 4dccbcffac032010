/*
 * Harmonic array of fifteen floats; ByValArray with SizeConst = 15 marshals it as 60 inline bytes.
 */
using System.Runtime.InteropServices;

namespace Common.Spider
{
    [System.Serializable]
    public struct HarmonicArray
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
        public float[] harmonicsArray;
    };
}
