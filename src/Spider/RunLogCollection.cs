/*
 * Collects run log rows in up to three places: the newest row is held apart, earlier rows sit in
 * an in-memory list, and, when spilling is enabled, the oldest rows go to a temporary file written
 * with BinaryFormatter. Once the list grows past 1500 rows, Add appends the oldest rows to the
 * file until 900 remain. Enumeration replays the file first, then the list, then the held row,
 * keeping the stored order. Most members lock on the instance with Monitor. Clear and the
 * finalizer delete the temporary file.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace Common.Spider
{
    public class RunLogCollection : IRunLogCollection, IEnumerable<RunLogRowData>
    {
        const int MAX_ITEMS_IN_MEMORY = 1500;

        const int MIN_ITEMS_IN_MEMORY = 900;

        /// <summary>
        /// Null until the first spill. Clear sets it to an empty string, and Add treats both as
        /// having no file, so it creates a new one.
        /// </summary>
        string filePath;

        public RunLogRowData LastRunLogRow { get { return lastRunLogRow; } }

        RunLogRowData lastRunLogRow = null;

        List<RunLogRowData> logContents = null;

        bool isMaxCollection = false;

        /// <summary>
        /// The default of true enables spilling to disk; false keeps every row in memory.
        /// </summary>
        public RunLogCollection(bool isMaxCollection = true)
        {
            logContents = new List<RunLogRowData>();
            lastRunLogRow = null;
            this.isMaxCollection = isMaxCollection;
        }

        /// <summary>
        /// As a lazy iterator, this takes the lock at the first MoveNext and releases it in finally
        /// when iteration ends or the enumerator is disposed. Other threads calling Add wait for
        /// that long.
        /// </summary>
        public IEnumerator<RunLogRowData> GetEnumerator()
        {
            try
            {
                Monitor.Enter(this);

                if (filePath != null && File.Exists(filePath))
                {
                    using (FileStream fs = File.Open(filePath, FileMode.OpenOrCreate))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        // Reads serialized records back to back until the end of the stream; a
                        // record that is not a RunLogRowData is skipped.
                        while (fs.Position < fs.Length)
                        {
                            RunLogRowData data = bf.Deserialize(fs) as RunLogRowData;

                            if (data != null)
                            {
                                yield return data;
                            }
                        }
                    }
                }

                foreach (RunLogRowData data in logContents)
                {
                    yield return data;
                }

                if (lastRunLogRow != null)
                    yield return lastRunLogRow;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void CreateTempFile()
        {
            // GetTempFileName creates an empty file, so the File.Exists check in Flush passes on
            // the first spill.
            filePath = Path.GetTempFileName();
        }

        /// <summary>
        /// Same order as GetEnumerator, but yields at most 100 rows from the file, while still
        /// yielding all in-memory rows and the held row.
        /// </summary>
        public IEnumerable<RunLogRowData> GetBriefRunLog()
        {
            try
            {
                Monitor.Enter(this);

                if (filePath != null && File.Exists(filePath))
                {
                    using (FileStream fs = File.Open(filePath, FileMode.OpenOrCreate))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        int maxReturnCount = 100;
                        while (fs.Position < fs.Length)
                        {
                            RunLogRowData data = bf.Deserialize(fs) as RunLogRowData;
                            // The counter is tested after each read: starting at 100, the 100th
                            // read tests 1 and is yielded, and the 101st read tests 0 and stops.
                            // Records that are skipped as null still use up the budget.
                            if (maxReturnCount-- <= 0)
                                break;
                            if (data != null)
                            {
                                yield return data;
                            }
                        }
                    }
                }

                foreach (RunLogRowData data in logContents)
                {
                    yield return data;
                }

                if (lastRunLogRow != null)
                    yield return lastRunLogRow;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Clear()
        {
            try
            {
                Monitor.Enter(this);

                if (filePath != null && File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                logContents = new List<RunLogRowData>();
                lastRunLogRow = null;
                filePath = string.Empty;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public bool Any()
        {
            // Checks only the held row, because the list and the file are filled only once that
            // slot is occupied.
            return lastRunLogRow != null;
        }

        public void Add(RunLogRowData data)
        {
            try
            {
                Monitor.Enter(this);

                if (lastRunLogRow != null)
                {
                    // A held finish row stays last when a non-finish row arrives, and the new row
                    // goes to the list. For example, with Finish held, adding Info lists Info;
                    // adding another Finish lists the old Finish and holds the new one.
                    if (lastRunLogRow.IsFinishStatus && !data.IsFinishStatus)
                        logContents.Add(data);
                    else
                    {
                        logContents.Add(lastRunLogRow);
                        lastRunLogRow = data;
                    }
                }
                else
                    lastRunLogRow = data;

                // Spills only when enabled and the list passes 1500 rows.
                if (isMaxCollection && logContents.Count > MAX_ITEMS_IN_MEMORY)
                {
                    if (string.IsNullOrEmpty(filePath))
                    {
                        CreateTempFile();
                    }
                    // Writes Count - 900 rows; at 1501 rows that is 601, leaving 900 in memory.
                    Flush();
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A null collection is ignored. The lock is held across all adds, and Monitor is
        /// reentrant, so each Add can take it again.
        /// </summary>
        public void AddRange(IEnumerable<RunLogRowData> collection)
        {
            if (collection == null) return;

            try
            {
                Monitor.Enter(this);

                foreach (RunLogRowData row in collection)
                {
                    Add(row);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When the event types match, data replaces the held row. If not, and the held row is a
        /// limit message, data replaces the newest list row only when its EventSourceInt matches.
        /// Otherwise nothing changes.
        /// </summary>
        public void ReplaceLast(RunLogRowData data)
        {
            if (lastRunLogRow != null)
            {
                if (lastRunLogRow.EventTypeInt == data.EventTypeInt)
                {
                    lastRunLogRow = data;
                }
                else if (lastRunLogRow.IsLimitMessage)
                {
                    try
                    {
                        Monitor.Enter(this);

                        if (logContents.Count > 0)
                        {
                            int index = logContents.Count - 1;
                            RunLogRowData temp = logContents[index];
                            if (temp.EventSourceInt == data.EventSourceInt)
                                logContents[index] = data;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Called from Add while the lock is held. The oldest rows are written first and then
        /// removed from the front of the list, so file order followed by list order stays
        /// chronological.
        /// </summary>
        private void Flush()
        {
            if (filePath != null && File.Exists(filePath))
            {
                using (FileStream fs = File.Open(filePath, FileMode.OpenOrCreate))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // Seeking to the end appends, keeping rows written by earlier spills.
                    fs.Seek(0, SeekOrigin.End);

                    int removeCount = logContents.Count - MIN_ITEMS_IN_MEMORY;
                    if (removeCount > 0)
                    {
                        foreach (var row in logContents.Take(removeCount))
                        {
                            bf.Serialize(fs, row);
                        }

                        logContents.RemoveRange(0, removeCount);
                    }
                }
            }
        }

        ~RunLogCollection()
        {
            // Removes the temporary file if Clear has not already done so.
            if (filePath != null && File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }
    }
}
