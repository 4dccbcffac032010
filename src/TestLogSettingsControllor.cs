/*
 * Manages binary test log files through a lazily created single instance. Each file starts with an
 * int version and an int mask, followed by fixed-size TestLogInfo records whose length comes from
 * TestLogInfo.GetSize for that version. Setting CodePath scans the file once to build
 * Hour_Offset_Count; the hour-and-page overload of ReadlistTestLog then uses that table to pick a
 * record range and reads it through the path-based overload. Reading, indexing, deleting and
 * counting all take lockObj, so those file operations do not overlap within the process.
 * Initialize sets the storage duration and zone offset that the time-based helpers use.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;

using System.Linq;
using System.Runtime.InteropServices;

namespace Common
{
    public class TestLogSettingsControllor
    {
        #region // Variables

        public TestLogInfo CurLog;

        public const string TESTLOG_DIR = "TestLog";

        private string codePath;

        private string dirPath;

        /// <summary>
        /// One row per indexed hour: column 0 holds the hour key, column 1 the index of its first
        /// record and column 2 its record count. The table is null until a scan succeeds and empty
        /// when the scanned file holds no records.
        /// </summary>
        public int[,] Hour_Offset_Count;

        /// <summary>
        /// Highest file version the readers accept, and the version OpenFile writes into new
        /// headers.
        /// </summary>
        private readonly int Version = 2;
        /// <summary>
        /// Second header value: a file is read only when it matches exactly, and OpenFile writes it
        /// after Version.
        /// </summary>
        private readonly int Mask = 0x1010ffff;

        /// <summary>  
        /// Test log items will be stored in the buffer 
        /// </summary>   
        Queue<TestLogInfo> qStoreTestLogInfos = new Queue<TestLogInfo>();
        Queue<TestLogInfo> qWriteTestLogInfos = new Queue<TestLogInfo>();

        DateTime tsBeep = DateTime.Now;
        object lockObj = new object();


        /// <summary>
        /// Event buffer length for current records; version 1 files use 256 instead (see
        /// TestLogInfo.GetLogEventBufferSize).
        /// </summary>
        public const int LOGEVENT_BUFFER_SIZE = 512;

        /// <summary>
        /// The duration time how many days that test log file will be stored
        /// </summary>
        int m_StoreDuration = 0;

        /// <summary>
        /// Recored the current time zone of system
        /// </summary>
        internal int nCurrentTimeZone = 0;

        #endregion

        #region // Properties

        public string CodePath
        {
            get
            {
                return codePath;
            }
            set
            {
                codePath = value;
                // Assigning a path rescans that file at once to rebuild the hour index; a missing
                // file or a bad header leaves the previous Hour_Offset_Count in place.
                InitialHourOffset();
            }
        }
        public string DirPath
        {
            get { return dirPath; }
            set { dirPath = value; }
        }

        #endregion

        /// <summary>
        /// Private constructor
        /// </summary>
        private TestLogSettingsControllor()
        {
        }

        static TestLogSettingsControllor _testLogSettings;

        /// <summary>
        /// Getting TestLogSettingsControllor's instance. The instance is singleton.
        /// </summary>
        static public TestLogSettingsControllor Controller
        {
            get
            {
                if (_testLogSettings == null)
                {
                    _testLogSettings = new TestLogSettingsControllor();
                }

                return _testLogSettings;
            }
        }

        /// <summary>
        /// Initialize the test log settings controller
        /// </summary>
        /// <param name="storeDuration">Test log files store duration(days)</param>
        /// <param name="nTimeZone">Server's time zone</param>
        public void Initialize(int storeDuration, int nTimeZone)
        {
           
            m_StoreDuration = storeDuration;
            // nTimeZone is a count of hours subtracted from DateTime.Now when records and file
            // names are dated.
            nCurrentTimeZone = nTimeZone;
        }

        public List<TestLogInfo> ReadlistTestLog(double hour_index, int pageNum)
        {
            // hour_index is truncated and used as a row of Hour_Offset_Count, not as an hour key,
            // and pages hold 500 records. For a row with first record 1200 and count 1300, page 2
            // starts at 1700 with 800 left, which is capped to 500, and page 3 starts at 2200 with
            // 300.
            int hourIndex = (int)hour_index;
            if (Hour_Offset_Count != null && Hour_Offset_Count.Length > 0)
            {
                int beginIndex = Hour_Offset_Count[hourIndex, 1] + (pageNum - 1) * 500;
                int count = Hour_Offset_Count[hourIndex, 1] + Hour_Offset_Count[hourIndex, 2] - beginIndex;
                count = count > 500 ? 500 : count;
                // Reads from codePath, so CodePath must be set to the file the table was built
                // from.
                return ReadlistTestLog(codePath, beginIndex, count);
            }
            return new List<TestLogInfo>();
        }


        private void InitialHourOffset()
        {
            String filePath = codePath;
            Dictionary<int, Tuple<int, int>> hourDic = new Dictionary<int, Tuple<int, int>>();
            FileStream fs = null;
            BinaryReader reader = null;
            lock (lockObj)
            {
                try
                {
                    //
                    // Check the file existed and open file
                    //

                    if (!System.IO.File.Exists(filePath))
                    {
                        return;
                    }

                    fs = new FileStream(filePath, FileMode.Open);
                    reader = new BinaryReader(fs);

                    //
                    // Check the file version
                    //

                    int logVer = reader.ReadInt32();

                    if (logVer > this.Version)
                    {
                        return;
                    }

                    int logMask = reader.ReadInt32();

                    if (logMask != this.Mask)
                    {
                        return;
                    }

                    // Record and event sizes follow the file's own version, so older files are
                    // stepped through with their own layout.
                    int size = TestLogInfo.GetSize(logVer);
                    int logEventSize = TestLogInfo.GetLogEventBufferSize(logVer);

                    // aHour is the hour key of the open group, sumCount its first record index and
                    // tempCount its size so far; aOffset is the index of the record being read.
                    int aHour = 0;
                    int sumCount = 0;
                    int aOffset = 0;
                    int tempCount = 0;

                    while (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        TestLogInfo item = new TestLogInfo();
                        item.Init(logEventSize);
                        item.Load(reader, size);
                        DateTime time1 = DateTime.Parse(item.logTime);
                        // Groups consecutive records by hour. When a record's hour differs, the
                        // open group is stored under aHour with its start and count, and aHour
                        // advances until it reaches that hour; hours skipped with no records are
                        // not stored. For example, hours 0, 0, 1, 3 give rows (0,0,2), (1,2,1) and
                        // (3,3,1).
                        while (time1.Hour != aHour)
                        {
                            // After a midnight wrap aHour has passed 23, and this modulo check
                            // stops the advance: a record at hour 0 that follows hour 23 is
                            // grouped under key 24, the next hour 1 under 25, and so on.
                            if (aHour % 24 == time1.Hour)
                                break;
                            int a = sumCount;
                            int t = tempCount;
                            sumCount = aOffset;
                            if (tempCount != 0)
                                hourDic[aHour] = new Tuple<int, int>(a, t);
                            tempCount = 0;
                            aHour++;
                        }
                        tempCount++;
                        aOffset++;
                    }
                    // The last open group is stored here because the loop stores a group only when
                    // a later hour appears.
                    if (tempCount > 0)
                    {
                        int a = sumCount;
                        int t = tempCount;
                        sumCount = aOffset;
                        hourDic[aHour] = new Tuple<int, int>(a, t);
                    }

                    int len = hourDic.Count;
                    if (hourDic.Count > 0)
                    {
                        Hour_Offset_Count = new int[len, 3];
                        int j = 0;
                        foreach (KeyValuePair<int, Tuple<int, int>> item in hourDic)
                        {
                            Hour_Offset_Count[j, 0] = item.Key;
                            Hour_Offset_Count[j, 1] = item.Value.Item1;
                            Hour_Offset_Count[j, 2] = item.Value.Item2;
                            j++;
                        }
                    }
                    else
                    {
                        // An empty table makes the hour-and-page ReadlistTestLog return an empty
                        // list.
                        Hour_Offset_Count = new int[0, 0];
                    }
                    return;
                }
                catch (Exception err)
                {
                    // A read or parse failure, such as a truncated final record or an unparsable
                    // logTime, goes to debug output before the table is assigned, so the table
                    // stays as it was.
                    Debug.WriteLine("ERR[Read testing logs]: " + err.Message);
                    return;
                }
                finally
                {
                    if (fs!=null)
                    {
                        fs.Close();
                        fs.Dispose();
                        fs = null;
                    }
                    if (reader!=null)
                    {
                        reader.Close();
                        reader = null;
                    }
                }
            }
        }
        public List<TestLogInfo> ReadlistTestLog(string filePath, int beginIndex = 0, int count = 500, bool isASC = true)
        {
            List<TestLogInfo> items = new List<TestLogInfo>();
            FileStream fs = null;
            BinaryReader reader = null;
            lock (lockObj)
            {
                try
                {
                    //
                    // Clear all the items in the list
                    //

                    items.Clear();

                    //
                    // Check the file existed and open file
                    //

                    if (!System.IO.File.Exists(filePath))
                    {
                        return items;
                    }

                    fs = new FileStream(filePath, FileMode.Open);
                    reader = new BinaryReader(fs);

                    //
                    // Check the file version
                    //

                    int logVer = reader.ReadInt32();

                    // Files newer than Version, or with a different mask, are returned as an empty
                    // list rather than raised as errors.
                    if (logVer > this.Version)
                    {
                        return items;
                    }

                    int logMask = reader.ReadInt32();

                    if (logMask != this.Mask)
                    {
                        return items;
                    }

                    int size = TestLogInfo.GetSize(logVer);
                    int logEventSize = TestLogInfo.GetLogEventBufferSize(logVer);
                    if (isASC)
                    {
                        // Ascending reads start right after the 8-byte header at record beginIndex
                        // and stop early at end of file, so count is an upper bound.
                        long position = 8 + beginIndex * size;
                        reader.BaseStream.Seek(position, SeekOrigin.Begin);
                        for (int i = 0; i < count; i++)
                        {
                            if (reader.BaseStream.Position >= fs.Length)
                            {
                                break;
                            }
                            TestLogInfo item = new TestLogInfo();
                            item.Init(logEventSize);
                            item.Load(reader, size);
                            // Each time is parsed back from its stored text and, unless
                            // TimeFormatSetting asks for UTC, passed through Utils.GetLocalTime
                            // before being reformatted in the same month-day-year layout.
                            DateTime time1 = DateTime.Parse(item.logTime);
                            if (!TimeFormatSetting.Current.IsUTC)
                            {
                                // The stored UTC time is shown as local time, daylight saving
                                // time included.
                                time1 = Utils.GetLocalTime(time1, TimeZoneInfo.Utc);
                            };
                            item.logTime = string.Format("{0}-{1}-", time1.Month, time1.Day) + string.Format("{0:yyyy, HH:mm:ss}", time1);
                            items.Add(item);
                        }
                    }
                    else
                    {

                        // If beginIndex + count is more records than the file holds, the count is
                        // reduced so the position does not fall before the first record.
                        long total = (fs.Length - 8) / size;
                        if (beginIndex + count > total)
                        {
                            count = (int)Math.Max(0, total - beginIndex);
                        }
                        // Records are read forward from the oldest of the requested block, and
                        // each one is inserted at the front, so the newest comes first. For
                        // example, ten 1328-byte records with beginIndex 2 and count 3 seek to 8 +
                        // 5 × 1328, read records 5, 6 and 7, and return 7, 6, 5; beginIndex 8 with
                        // count 5 is first cut to count 2.
                        long position = fs.Length - beginIndex * size - size * count;
                        reader.BaseStream.Seek(position, SeekOrigin.Begin);
                        for (int i = 0; i < count; i++)
                        {
                            TestLogInfo item = new TestLogInfo();
                            item.Init(logEventSize);
                            item.Load(reader, size);
                            DateTime time1 = DateTime.Parse(item.logTime);
                            if (!TimeFormatSetting.Current.IsUTC)
                            {
                                time1 = Utils.GetLocalTime(time1, TimeZoneInfo.Utc);
                            };
                            item.logTime = string.Format("{0}-{1}-", time1.Month, time1.Day) + string.Format("{0:yyyy, HH:mm:ss}", time1);
                            // Adding the first item and inserting each later one at index 0 give
                            // the same newest-first order.
                            if (items.Count == 0)
                            {
                                items.Add(item);
                            }
                            else
                            {
                                items.Insert(0, item);
                            }
                        }
                    }
                    return items;
                }
                catch (Exception err)
                {
                    Debug.WriteLine("ERR[Read testing logs]: " + err.Message);

                    //
                    // Clear all the items in the list
                    //
                    items.Clear();

                    return items;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                        fs.Dispose();
                        fs = null;
                    }
                    if (reader != null)
                    {
                        reader.Close();
                        reader = null;
                    }
                }
            }
        }

        /// <summary>
        /// Delete test log file
        /// </summary>
        /// <returns></returns>
        public bool DeleteLog()
        {
            return DeleteLog(codePath);
        }
        /// <summary>
        /// Delete test log file
        /// </summary>
        /// <returns></returns>
        public bool DeleteLog(string filePath)
        {
            lock (lockObj)
            {
                try
                {
                    // File.Delete does not throw when the file is absent, so a missing file still
                    // returns true; a locked or inaccessible file returns false.
                    System.IO.File.Delete(filePath);

                    return true;
                }
                catch (Exception err)
                {
                    Debug.WriteLine("ERR[Delete testing logs]: " + err.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Get current test log 
        /// </summary>
        /// <returns>Path of test log file which is current open</returns>
        public string GetCurrentFilePath()
        {
            return this.codePath;
        }

        public int GetItemCount(string filePath)
        {
            if (!System.IO.File.Exists(filePath))
            {
                return 0;
            }
            else
            {
                lock (lockObj)
                {
                    // GetVersion opens the file separately before the length is read. The count is
                    // (length - 8) / record size with integer division, so a partial trailing
                    // record is not counted: 8 + 2.5 × 1328 bytes gives 2.
                    int ver = GetVersion(filePath);
                    using (FileStream reader = new FileStream(filePath, FileMode.Open))
                    {
                        return (((int)reader.Length - 8) / TestLogInfo.GetSize(ver));
                    }
                }
            }
        }

        public int GetVersion(string filePath)
        {
            int fileVersion = 0;
            // Only the first four header bytes are read as the version; in a file shorter than
            // four bytes the missing bytes stay zero.
            using (var fs = File.OpenRead(filePath))
            {
                var bytes = new byte[4];
                fs.Read(bytes, 0, bytes.Length);
                fileVersion = System.BitConverter.ToInt32(bytes, 0);
            }
            return fileVersion;
        }

        /// <summary>
        /// Delete expried log files
        /// </summary>
        private void HandleFiles()
        {
            if (!Directory.Exists(DirPath))
            {
                return;
            }
            //
            // Get all of files
            //
            string dirPath = DirPath;
            // Only files matching *.Log in DirPath are considered; each date is taken from the
            // last ten characters of the name, which is the yyyy-MM-dd part GetFileName writes.
            string[] files = Directory.GetFiles(dirPath, "*.Log");
            if (null == files || 0 == files.Length)
            {
                return;
            }

            //
            // Delete expired files
            //
            try
            {

                // Any exception, such as a locked file or a short name in GetFileTime, ends the
                // whole pass through the empty catch and leaves later files unchecked.
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo fileInfo = new FileInfo(files[i]);

                    // This value is overwritten when the name parses; otherwise the file is
                    // deleted below.
                    DateTime fileTime = DateTime.Now.AddHours(-1 * nCurrentTimeZone);

                    if (this.GetFileTime(files[i], ref fileTime))
                    {
                        DateTime nowtime = DateTime.Now.AddHours(-1 * nCurrentTimeZone);

                        // TimeSpan.Days counts whole days, so with a store duration of 7 a file 8
                        // days 3 hours old is deleted, while one 7 days 23 hours old is kept.
                        if ((nowtime - fileTime).Days > m_StoreDuration)
                        {
                            fileInfo.Delete();
                        }
                    }
                    else
                    {
                        // Files whose names do not end in a parsable date are deleted outright.
                        fileInfo.Delete();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Get log file name for current system time
        /// </summary>
        /// <returns></returns>
        private string GetFileName()
        {
            // The date is shifted by nCurrentTimeZone hours like record times, giving TestHistory_
            // followed by the 10-character yyyy-MM-dd date that GetFileTime reads back.
            DateTime now = DateTime.Now.AddHours(-1 * nCurrentTimeZone);

            string fileName = string.Format("{0}_{1}.Log", "TestHistory", now.ToString("yyyy-MM-dd"));

            return this.DirPath + "\\" + fileName;
        }

        /// <summary>
        /// Parse the created date from file name 
        /// </summary>
        /// <param name="fileName">log file name</param>
        /// <param name="dateTime">log file</param>
        /// <returns></returns>
        private bool GetFileTime(string fileName, ref DateTime dateTime)
        {
            bool valid = true;

            string name = Path.GetFileNameWithoutExtension(fileName);

            // Substring sits outside the try, so a name shorter than ten characters throws to the
            // caller instead of returning false.
            string timeMark = name.Substring(name.Length - 10);
            try
            {
                // DateTime.Parse uses the current culture; on failure the method returns false and
                // dateTime is left unchanged.
                dateTime = DateTime.Parse(timeMark);
            }
            catch
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Open file and init write pointer
        /// </summary>
        /// <param name="fileName">The Path name of file to be opened</param>
        private void OpenFile(string fileName, ref FileStream fs, ref BinaryWriter writer)
        {
            //
            // Open logging file
            // If file corrupt, delete it and create new one
            //

            if (File.Exists(fileName))
            {
                // Only an existing file is handled; when fileName is absent, fs and writer come
                // back as they were passed in.
                try
                {
                    int fileVersion = GetVersion(fileName);
                    // A version other than Version, older or newer, makes the file be deleted and
                    // recreated with a fresh header, which discards its records.
                    if (fileVersion != Version)
                    {
                        System.IO.File.Delete(fileName);
                        fs = new FileStream(fileName, FileMode.Create);
                        writer = new BinaryWriter(fs);
                        writer.Write(Version);
                        writer.Write(Mask);
                    }
                    else
                    {
                        // Open file
                        fs = new FileStream(fileName, FileMode.Open);

                        // Initial writer and set the position to the end
                        writer = new BinaryWriter(fs);
                        // An existing file of the current version is appended to by seeking to its
                        // end.
                        writer.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                    }
                }
                catch (Exception err)
                {
                    System.Diagnostics.Debug.WriteLine(string.Format("Open test log file error and delete file({0}). Error: {1}", fileName, err.StackTrace));

                    if (File.Exists(fileName))
                    {
                        // On any failure while opening, the file is deleted and recreated with the
                        // header, so an unreadable file is replaced rather than reported.
                        File.Delete(fileName);
                    }

                    // Create file
                    fs = new FileStream(fileName, FileMode.Create);

                    // Init Writer
                    writer = new BinaryWriter(fs);

                    writer.Write(Version);
                    writer.Write(Mask);

                }
            }
        }

    }
}
