/*
 * Filter coefficient array h with its count hN.
 */
namespace Common.Spider
{
    public struct FirFilter
    {
        public int hN;
        public double[] h;
    }
}
