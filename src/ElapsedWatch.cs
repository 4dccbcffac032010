/*
 * Times a run with one stopwatch and collects named checkpoints, each holding the split since the
 * previous checkpoint and the running total since Restart. Restart clears the checkpoints and
 * starts timing, AddRecord takes splits, and Log or LogIfTotalElapsedOver writes every checkpoint
 * plus the current total to Trace in one block.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Common
{
    public class ElapsedWatch
    {
        public class Record
        {
            public string Name;
            public TimeSpan Elapsed;
            public TimeSpan TotalElapsed;
        }

        public string Prefix { get; set; } = "====== ";
        Record LastRecord => _records.LastOrDefault();

        readonly Stopwatch _stopwatch = new Stopwatch();
        public TimeSpan Elapsed => _stopwatch.Elapsed;
        public long ElapsedMilliseconds => _stopwatch.ElapsedMilliseconds;
        public long ElapsedTicks => _stopwatch.ElapsedTicks;
        readonly List<Record> _records = new List<Record>();

        public void Restart()
        {
            _records.Clear();
            _stopwatch.Restart();
        }

        public void Stop()
        {
            _stopwatch.Stop();
        }
 
        public void AddRecord(string name)
        {
            var totalElapsed = Elapsed;
            var last = LastRecord;
            // The first checkpoint's split is the whole total, and later ones subtract the prior
            // total; for example, checkpoints at 100 ms and 250 ms give splits of 100 ms and 150
            // ms.
            var elapsed = (last == null) ? totalElapsed : totalElapsed - last.TotalElapsed;
            Record record = new Record() { Name = name, TotalElapsed = totalElapsed, Elapsed = elapsed };
            _records.Add(record);
        }

        public void Log()
        {
            var sb = new StringBuilder();
            foreach (var record in _records)
            {
                sb.AppendLine($"{Prefix}Elapsed: {record.Elapsed}, TotalElapsed: {record.TotalElapsed}, {record.Name}");
            }

            sb.AppendLine($"{Prefix}Elapsed: {Elapsed}");
            Trace.WriteLine(sb.ToString());
        }

        /// <summary>
        /// By default this stops the clock first, so the logged total is the one that was compared.
        /// It logs only when the total in milliseconds reaches the threshold, which is 2000 or more
        /// by default.
        /// </summary>
        public void LogIfTotalElapsedOver(int milliseconds = 2000, bool stop = true)
        {
            if (stop)
                Stop();
            if (ElapsedMilliseconds >= milliseconds)
                Log();
        }
    }
}
