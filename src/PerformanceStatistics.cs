/*
 * Gathers the count, total, minimum, maximum and average of the millisecond intervals between
 * successive Next calls. Reset clears the figures and drops the stopwatch.
 */
using System.Diagnostics;

namespace Common
{
    public class PerformanceStatistics
    {
        Stopwatch _stopwatch;

        public readonly string Name;

        public long Loop = 0;
        public long Total = 0;
        /// <summary>
        /// These are sentinels that the first recorded value replaces in both Min and Max.
        /// </summary>
        public long Min = long.MaxValue;
        public long Max = long.MinValue;

        public PerformanceStatistics(string name)
        {
            Name = name;
            Reset();
        }

        /// <summary>
        /// With no samples this is 0.0/0, which gives NaN.
        /// </summary>
        public double Average => (double)Total / Loop;

        public void Reset()
        {
            Loop = 0;
            Total = 0;
            Min = long.MaxValue;
            Max = long.MinValue;
            
            _stopwatch?.Stop();
            _stopwatch = null;
        }

        void Record(long value)
        { 
            Total += value;
            if (value < Min)
                Min = value;
            if (value > Max)
                Max = value;
            Loop++;
        }

        public void Next()
        {
            // The first call only starts timing, and each later call records the milliseconds
            // since the previous call. For example, calls at 0, 15 and 40 ms record 15 and 25,
            // giving Loop 2 and Average 20.
            if (_stopwatch==null)
                _stopwatch = Stopwatch.StartNew();
            else
            {
                _stopwatch.Stop();
                Record(_stopwatch.ElapsedMilliseconds);
                _stopwatch.Restart();
            }
        }

        public override string ToString()
        {
            return string.Format("{0}, Loop:{1}, Average:{2:F4}ms, Min:{3}ms, Max:{4}ms", Name, Loop, Average, Min, Max);
        }
    }
}
