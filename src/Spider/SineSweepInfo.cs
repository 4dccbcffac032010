/*
 * One sweep sample: its index, plus frequency, cycle, time and peak as doubles.
 */
namespace Common.Spider
{
    public struct SineSweepInfo
    {
        public int sweepIndex;
        public double Frequency;
        public double Cycle;
        public double Time;
        public double Peak;
        public int CalculatIndex;
    };
}
