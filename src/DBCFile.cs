/*
 * Loads a CAN database (DBC) file through the native DBCImport library and mirrors its content in
 * managed objects. Init prepares the file and fills the value tables from its text. It then loads
 * the native parser, reads the network info and walks the native message list into MsgList. Free
 * clears the value tables and releases the native state. The string helpers convert between .NET
 * strings and the NUL-terminated byte buffers that the native calls take.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Common
{
    public class DBCFile
    {
        /// <summary>
        /// Filled by Init through GetData, after the native load.
        /// </summary>
        public DBC_Network network = new DBC_Network();
        /// <summary>
        /// Rebuilt by GetMessageList. GetMessage searches it in order, so the first entry with a
        /// given Pnid wins.
        /// </summary>
        public List<DBCMessage> MsgList = new List<DBCMessage>();
        public string FileName;

        /// <summary>
        /// Parses the VAL_ lines of the same path that the native library loads, so both see the
        /// same text.
        /// </summary>
        public DBC_ValtableManager valtableManager = new DBC_ValtableManager();


        public float[][] MsgData;

        #region DLL导入声明
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Init(byte[] pBinary);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Free();

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_NetworkInfo(ref Network_Info info);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern IntPtr DBC_Message_GetList_Base();

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern IntPtr DBC_Message_GetList_Next(IntPtr pMsgList, ref IntPtr pmessage);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBCImport_Write(byte[] pBinary);
        #endregion

        /// <summary>
        /// Returns false on a failed native load or on any exception, such as a missing file. The
        /// steps must stay in this order because GetData and GetMessageList read the native state
        /// that DBCImport_Init sets up.
        /// </summary>
        public bool Init(string szFile)
        {
            try
            {
                string szContent = File.ReadAllText(szFile);
                // Example: "car.dbc" becomes "car_TEMP.DBC", written without the FILTER_
                // line-break-tab sequence, and from then on both parsers read that copy. The match
                // needs an LF right after FILTER_, so text with CR LF there is left unchanged.
                if (szContent.Contains("FILTER_\n\t"))
                {
                    szContent = szContent.Replace("FILTER_\n\t", "");
                    szFile = szFile.Remove(szFile.Length - 4) + "_TEMP.DBC";
                    File.WriteAllText(szFile, szContent);
                }
                FileName = szFile;
                valtableManager.Init(FileName);
                // The added NUL ends the string for the native side, which takes a C string
                // encoded in Encoding.Default.
                byte[] pBin = String2Bytes(szFile + "\0", Encoding.Default);

                // A failed native load makes Init return false.
                if (!DBCImport_Init(pBin))
                    return false;
                network.GetData();
                GetMessageList();
                return true;
            }
            catch { return false; }

        }

        /// <summary>
        /// Passes only the path, so what is written comes from the native side's current state.
        /// With no try here, exceptions from the call reach the caller.
        /// </summary>
        public bool Write(string szFile)
        {
            byte[] pBin = String2Bytes(szFile + "\0", Encoding.Default);

            return DBCImport_Write(pBin);
        }


        /// <summary>
        /// Only the value tables and the native state are released; MsgList, network and FileName
        /// keep their contents. Any exception gives false.
        /// </summary>
        public bool Free()
        {
            try
            {
                valtableManager.Free();
                return DBCImport_Free();
            }
            catch { return false; }
        }



        /// <summary>
        /// Linear search on Pnid, which has the extended flag removed, so a standard and an
        /// extended message with the same number are not told apart and the first in list order is
        /// returned. On a miss msg is a fresh empty DBCMessage, not null.
        /// </summary>
        public bool GetMessage(uint id, out DBCMessage msg)
        {
            for (int i = 0; i < MsgList.Count; i++)
            {
                if (id == MsgList[i].Pnid)
                {
                    msg = MsgList[i];
                    return true;
                }
            }
            msg = new DBCMessage();
            return false;
        }



        /// <summary>
        /// Clears first, so calling again after a reload does not duplicate entries.
        /// </summary>
        public void GetMessageList()
        {
            MsgList.Clear();
            IntPtr pMessage = IntPtr.Zero;
            IntPtr pBase = DBC_Message_GetList_Base();

            while (IntPtr.Zero != pBase)
            {
                // Each Next call returns the value used as the following cursor and writes the
                // current node's message to pMessage. A zero cursor ends the walk, and a zero
                // message is skipped.
                pBase = DBC_Message_GetList_Next(pBase, ref pMessage);
                if (IntPtr.Zero != pMessage)
                {
                    DBCMessage msg = new DBCMessage();

                    // Get also reads every signal of the message.
                    msg.Get(pMessage);
                    MsgList.Add(msg);
                }
            }
        }

        /// <summary>
        /// 字符转byte[]
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] String2Bytes(string str, Encoding encoding)
        {
            // Null becomes an empty string, giving an empty array.
            if (str == null)
            {
                str = string.Empty;
            }
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// byte[]转字符
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string Bytes2String(byte[] bytes)
        {
            //C语言字符串以“\0”表示结束，所以截取时，把结束符之后的也截取掉
            string tmp = Encoding.Default.GetString(bytes, 0, bytes.Length);
            // Every NUL is removed rather than cutting at the first, so non-zero bytes after the
            // terminator stay in the text.
            tmp = tmp.Replace("\0", "");
            return tmp;
        }

    }
}
