/*
 * Represents one fixed-size test log record: two enums, two floats and five byte buffers that
 * string properties fill through Utils conversions. Init must run before Load, because Load copies
 * bytes into the existing buffers using their current lengths, and Init(int) sets the event buffer
 * length to match the file version. Save writes the fields in the same order Load reads them, so
 * both layouts must change together. GetSize and GetLogEventBufferSize give the record length a
 * reader uses to step through a file.
 */
using System;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Each item's size  = 
    /// 32 + size of LogEvent（dV:512；V1:256）+ 256 * 3 + 8 + 8 = 1072byte (V1)/1328byte (V2)
    /// </summary>
    public struct TestLogInfo
    {
        /// <summary>
        /// Record the system, user's messages, ADS-B, GPS, analog input, digital input or satellite status
        /// </summary>
        public eTestLogSource Source;

        /// <summary>
        /// Status type
        /// </summary>
        public eTestLogType LogType;

        /// <summary>
        /// Temperature, latitude，Vin, Frame Count
        /// </summary>
        public float msg1;

        /// <summary>
        /// Temperature, longitude，Vin, SyncSrc
        /// </summary>
        public float msg2;

        /// <summary>
        /// Time text buffer; GetSize counts it as 32 bytes, the length the logTime setter requests.
        /// </summary>
        byte[] m_LogTime;

        /// <summary>
        /// Disk space, FW ver, User name, Frame reset
        /// </summary>
        byte[] m_LogEvent;

        /// <summary>
        /// Message buffer; the setter and Init keep it at 256 bytes.
        /// </summary>
        byte[] m_LogMessage;

        /// <summary>
        /// Temperature, Language，Threshold, RF State
        /// </summary>
        byte[] m_Msg3;

        /// <summary>
        /// Temperature, Altitude，Vh, -1
        /// </summary>
        byte[] m_Msg4;

        /// <summary>
        /// Occur time in the testing log (now is include the time: year-month-day, hour:minute:second)
        /// </summary>
        public string logTime
        {
            get
            {
                return Utils.Bytes2String(m_LogTime);
            }
            set
            {
                m_LogTime = Utils.String2Bytes(value, 32);
            }
        }

        /// <summary>
        /// The description of log
        /// </summary>
        public string logEvent
        {
            get
            {
                return Utils.Bytes2String(m_LogEvent);
            }
            set
            {
                // The setter sizes the event buffer from LOGEVENT_BUFFER_SIZE (512), not from the
                // size Init(int) was given; CheckValid then cuts a longer result to 512 bytes or
                // replaces null with a zeroed array.
                int bufferSize = TestLogSettingsControllor.LOGEVENT_BUFFER_SIZE;
                m_LogEvent = Utils.String2Bytes(value, bufferSize);
                CheckValid(ref m_LogEvent, bufferSize);
            }
        }

        /// <summary>
        /// Record the source of test log
        /// </summary>
        public string logSourceStr
        {
            get
            {
                string strSource = "";
                // Source values with no case here return an empty string.
                switch (Source)
                {
                    case eTestLogSource.System:
                        strSource = "System";
                        break;
                    case eTestLogSource.AnalogInput:
                        strSource = "Analog Input";
                        break;
                    case eTestLogSource.DigitalInput:
                        strSource = "Digital Input";
                        break;
                    case eTestLogSource.ADSB:
                        strSource = "ADS-B";
                        break;
                    case eTestLogSource.Satellite:
                        strSource = "Satellite";
                        break;
                    case eTestLogSource.GPS:
                        strSource = "GPS";
                        break;
                    case eTestLogSource.User:
                        strSource = "User";
                        break;
                    case eTestLogSource.Idle:
                        strSource = "System Idle";
                        break;
                    case eTestLogSource.RTC:
                        strSource = "RTC";
                        break;
                    case eTestLogSource.Temp:
                        strSource = "Temperature";
                        break;
                    case eTestLogSource.Battery:
                        strSource = "Battery";
                        break;
                }
                return strSource;
            }
        }

        public string logTypeStr
        {
            get
            {

                string strType = "";
                switch (LogType)
                {
                    case eTestLogType.Normal:
                        strType = "Normal";
                        break;
                    // Every type other than Normal shows its enum name.
                    default:
                        strType = LogType.ToString();
                        break;

                }
                return strType;
            }
        }

        public string LogEventDataStr
        {
            get
            {
                // Status records show fixed HTML markup for a "View status" label instead of the
                // event text; other types decode the event buffer.
                if (this.LogType == eTestLogType.Status)
                    return "<i><b><font color = \"#0000FF\"><u>View  status</u></font></b></i>";
                else
                    return Utils.Bytes2String(m_LogEvent);
            }
        }

        /// <summary>
        /// Other test status or log message 
        /// </summary>
        public string logMessage
        {
            get
            {
                return Utils.Bytes2String(m_LogMessage);
            }
            set
            {
                m_LogMessage = Utils.String2Bytes(value, 256);
                // For example, a 300-byte conversion is cut to its first 256 bytes; a shorter
                // result keeps its own length, which changes the record layout that Save writes.
                CheckValid(ref m_LogMessage, 256);
            }
        }

        /// <summary>
        /// Other test status or log message
        /// </summary>
        public string msg3
        {
            get
            {
                return Utils.Bytes2String(m_Msg3);
            }
            set
            {
                m_Msg3 = Utils.String2Bytes(value, 256);
                CheckValid(ref m_Msg3, 256);
            }
        }

        /// <summary>
        /// Other test status or log message
        /// </summary>
        public string msg4
        {
            get
            {
                return Utils.Bytes2String(m_Msg4);
            }
            set
            {
                m_Msg4 = Utils.String2Bytes(value, 256);
                CheckValid(ref m_Msg4, 256);
            }
        }

        public static int GetSize(int version)
        {
            int logEventBufferSize = GetLogEventBufferSize(version);
            // The two 8s are LogType plus Source (two 4-byte ints) and msg1 plus msg2 (two 4-byte
            // floats); version 1 gives 32 + 256 + 768 + 16 = 1072 bytes, and any other version
            // gives 32 + 512 + 768 + 16 = 1328.
            return 32 + logEventBufferSize + 256 * 3 + 8 + 8 ;
        }

        public static int GetLogEventBufferSize(int version)
        {
            int logEventBufferSize = 256;
            // Only version 1 uses 256 bytes; every other number, including 0 or a higher version,
            // maps to 512.
            switch (version)
            {
                case 1:
                    logEventBufferSize = 256;
                    break;
                default:
                    logEventBufferSize = TestLogSettingsControllor.LOGEVENT_BUFFER_SIZE;
                    break;
            }
            return logEventBufferSize;
        }

        /// <summary>
        /// Initial the status for logging test information
        /// </summary>
        public void Init()
        {
            // Uses the current 512-byte event size, which is the layout of version 2 files.
            this.Init(TestLogSettingsControllor.LOGEVENT_BUFFER_SIZE);
        }

        /// <summary>
        /// Initial the status for logging test information
        /// </summary>
        public void Init(int logEventSize)
        {
            this.Source = eTestLogSource.System;
            this.LogType = eTestLogType.UnDefine;
            this.msg1 = 0;
            this.msg2 = 0;

            // The record time is shifted back by nCurrentTimeZone hours, so a zone of 8 turns a
            // local 10:00 into 02:00; the readers later treat the stored time as UTC.
            DateTime now = DateTime.Now.AddHours(-1 * TestLogSettingsControllor.Controller.nCurrentTimeZone);

            // Produces month-day-year, hours:minutes:seconds, with month and day unpadded and a
            // two-digit 24-hour clock; DateTime.Parse in the controller reads this text back.
            logTime = string.Format("{0}-{1}-", now.Month, now.Day) + string.Format("{0:yyyy, HH:mm:ss}", now);

            // Fresh zeroed buffers give Load the lengths it copies into; logEventSize must match
            // the file version, or every later field in a record is read from the wrong offset.
            m_LogEvent = new byte[logEventSize];
            m_LogMessage = new byte[256];
            m_Msg3 = new byte[256];
            m_Msg4 = new byte[256];
        }

        /// <summary>
        /// Initial the status for logging test information by the specify time
        /// </summary>
        /// <param name="now">time of logging</param>
        public void Init(DateTime now)
        {
            this.Source = eTestLogSource.System;
            this.LogType = eTestLogType.UnDefine;

            this.msg1 = 0;
            this.msg2 = 0;

            // Unlike the other overload, this one uses the time as given with no zone shift, and
            // hours, minutes and seconds are not zero-padded.
            logTime = string.Format("{0}-{1}-{2}, {3}:{4}:{5}",
              now.Month, now.Day, now.Year, now.Hour, now.Minute, now.Second);

            m_LogEvent = new byte[TestLogSettingsControllor.LOGEVENT_BUFFER_SIZE];
            m_LogMessage = new byte[256];
            m_Msg3 = new byte[256];
            m_Msg4 = new byte[256];
        }

        /// <summary>
        /// Save log item to binary file
        /// </summary>
        /// <param name="writer">Write pointer</param>
        public void Save(BinaryWriter writer, int size)
        {
            // Convert all of current test log item(members) to bytes and save them to buffer
            byte[] data = new byte[size];
            // Fields are packed back to back in this order: time, LogType, Source, event, message,
            // msg1, msg2, msg3, msg4. Load reads the same order, and any bytes of size past the
            // last field stay zero.
            int position = 0;

            // If size is smaller than the packed fields, one of these copies throws
            // ArgumentException and nothing reaches writer.
            Array.Copy(m_LogTime, 0, data, position, m_LogTime.Length);
            position = position + m_LogTime.Length;

            // BitConverter uses the machine's byte order, so the values read back as written only
            // on a platform with the same endianness.
            byte[] buff = BitConverter.GetBytes((int)LogType);
            Array.Copy(buff, 0, data, position, buff.Length);
            position = position + buff.Length;

            buff = BitConverter.GetBytes((int)Source);
            Array.Copy(buff, 0, data, position, buff.Length);
            position = position + buff.Length;

            Array.Copy(m_LogEvent, 0, data, position, m_LogEvent.Length);
            position = position + m_LogEvent.Length;

            Array.Copy(m_LogMessage, 0, data, position, m_LogMessage.Length);
            position = position + m_LogMessage.Length;

            buff = BitConverter.GetBytes(msg1);
            Array.Copy(buff, 0, data, position, buff.Length);
            position = position + buff.Length;

            buff = BitConverter.GetBytes(msg2);
            Array.Copy(buff, 0, data, position, buff.Length);
            position = position + buff.Length;

            Array.Copy(m_Msg3, 0, data, position, m_Msg3.Length);
            position = position + m_Msg3.Length;

            Array.Copy(m_Msg4, 0, data, position, m_Msg4.Length);
            position = position + m_Msg4.Length;

            //
            // Write data to writer
            //
            writer.Write(data, 0, data.Length);

            data = null;
        }

        /// <summary>
        /// Load log item from specifying file
        /// </summary>
        /// <param name="reader">Read pointer</param>
        /// <param name="size">The size for each log item</param>
        public void Load(BinaryReader reader, int size)
        {
            // ReadBytes may return fewer than size bytes at the end of the stream; the copies or
            // conversions below then throw, and the controller's readers catch that.
            byte[] allItem = reader.ReadBytes(size);
            int position = 0;
            Array.Copy(allItem, position, m_LogTime, 0, m_LogTime.Length);
            position = position + m_LogTime.Length;

            // Offsets advance by 4 for each int and float, matching the widths Save wrote.
            this.LogType = (eTestLogType)BitConverter.ToInt32(allItem, position);
            position = position + 4;

            this.Source = (eTestLogSource)BitConverter.ToInt32(allItem, position);
            position = position + 4;

            // The event length, 256 or 512, is the difference between file versions, so it decides
            // where the message and all later fields begin.
            Array.Copy(allItem, position, m_LogEvent, 0, m_LogEvent.Length);
            position = position + m_LogEvent.Length;

            Array.Copy(allItem, position, m_LogMessage, 0, m_LogMessage.Length);
            position = position + m_LogMessage.Length;

            this.msg1 = BitConverter.ToSingle(allItem, position);
            position = position + 4;

            this.msg2 = BitConverter.ToSingle(allItem, position);
            position = position + 4;

            Array.Copy(allItem, position, m_Msg3, 0, m_Msg3.Length);
            position = position + m_Msg3.Length;

            Array.Copy(allItem, position, m_Msg4, 0, m_Msg4.Length);
            position = position + m_Msg4.Length;

            allItem = null;
        }

        /// <summary>
        /// Only an upper bound is enforced: null becomes a zeroed array of the given length, a
        /// longer array is cut to its first length bytes, and a shorter one is returned unchanged.
        /// </summary>
        private void CheckValid(ref byte[] array, int length)
        {
            if (array == null)
            {
                array = new byte[length];
            }
            else
            {
                if (array.Length > length)
                {
                    byte[] newArray = new byte[length];
                    Array.Copy(array, 0, newArray, 0, length);
                    array = newArray;
                }
            }
        }

        public override string ToString()
        {
            // Uses the decoded logTime, logMessage and logEvent rather than LogEventDataStr, so
            // status records show their event text here.
            return string.Format("Time: {0}, Message: {1}, Event: {2}", logTime, logMessage, logEvent);
        }
    }
}
