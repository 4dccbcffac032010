/*
 * Holds one CAN message read from the native DBC data, together with its signals. Get pulls the
 * message fields into fixed buffers, then walks the native signal list, creating a DBCSignal for
 * each and linking it back through ParentMessage. The raw pnid keeps bit 31 as the extended-frame
 * flag: CAN_Type reads and sets that bit, and Pnid hides it. UpdateData hands one frame's bits to
 * every signal in turn.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Common
{
    public class DBCMessage
    {
        #region DLL导入声明
        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern IntPtr DBC_Signal_GetList_Next(IntPtr pSignalList, ref IntPtr pSignal);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Message_GetList_Message(IntPtr addr, ref uint pnid, byte[] pname, ref int pnameLen, ref int plen, byte[] psender, ref int pnsenderlen, ref IntPtr psigallist);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Message_SetList_Message(IntPtr addr, uint pnid, string pname, byte plen, string psender, IntPtr psigallist);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Message_AddList_Message(IntPtr addr, ref IntPtr newAddr);

        [DllImport("DBCImport.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        public static extern bool DBC_Message_DelList_Message(IntPtr addr);

        #endregion
        #region 属性

        public string Name { get; set; }
        public string Sender { get; set; }

        /// <summary>
        /// uint.MaxValue / 2 + 1 is 2147483648, bit 31 alone. Example: an extended message stored
        /// as pnid 0x80000100 reads as 0x100, and setting 0x100 while extended stores 0x80000100.
        /// </summary>
        public uint Pnid
        {
            get
            {
                if (CAN_Type == CAN_TYPE.CAN_Extended)
                    return pnid - (uint.MaxValue / 2) - 1;
                return pnid;
            }
            set
            {
                if (CAN_Type == CAN_TYPE.CAN_Extended)
                    pnid = value + (uint.MaxValue / 2) + 1;
                else
                    pnid = value;
            }
        }
        public int Plen { get => plen; set => plen = value; }
        /// <summary>
        /// Only toggles bit 31, so the visible Pnid is kept: a standard pnid of 0x100 set to
        /// extended becomes 0x80000100. Setting the type it already has changes nothing.
        /// </summary>
        public CAN_TYPE CAN_Type
        {
            get
            {
                if (pnid > uint.MaxValue / 2)
                    return CAN_TYPE.CAN_Extended;
                return CAN_TYPE.CAN_Standard;
            }
            set
            {
                if (value == CAN_TYPE.CAN_Extended && pnid <= uint.MaxValue / 2)
                    pnid = pnid + (uint.MaxValue / 2) + 1;
                if (value == CAN_TYPE.CAN_Standard && pnid > uint.MaxValue / 2)
                    pnid = pnid - (uint.MaxValue / 2) - 1;
            }
        }
        /// <summary>
        /// True when any signal reaches past the first 64 bits, such as an Intel signal (Endianess
        /// 1) at bitStart 60 with bitLen 8, which ends at 68. Other signals are checked by bitStart
        /// alone. An empty SignalList gives false.
        /// </summary>
        public bool IsFD
        {
            get
            {
                foreach (var item in SignalList)
                {
                    if (item.Endianess == 1)
                    {
                        if (item.bitStart + item.bitLen > 64)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (item.bitStart > 64)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }
        public List<DBCSignal> SignalList = new List<DBCSignal>();

        /// <summary>
        /// Integer view of CAN_Type that goes through the same bit toggling.
        /// </summary>
        public int CAN_Type_Int { get => (int)CAN_Type; set => CAN_Type = (CAN_TYPE)value; }
        #endregion
        #region 构造函数

        /// <summary>
        /// The name and sender buffers are 255 bytes for the native call to fill. Color is taken
        /// from ColorRotator.StaticNextChannelColor.
        /// </summary>
        public DBCMessage()
        {
            pnid = 0;
            pname = new byte[255];
            pnameLen = 0;
            plen = 0;
            psender = new byte[255];
            pnsenderlen = 0;
            psigallist = IntPtr.Zero;

            Color = ColorRotator.StaticNextChannelColor;

        }

        #endregion

        /// <summary>
        /// Address of the native message this object was read from, set by Get.
        /// </summary>
        public IntPtr _messageAddr;
        #region 成员变量
        public uint pnid;
        public byte[] pname;
        public int pnameLen;
        public int plen;
        public byte[] psender;
        public int pnsenderlen;
        public IntPtr psigallist;
        #endregion
        //界面变量
        public Color Color;

        #region 接口

        /// <summary>
        /// The native call's result is not checked. SignalList is not cleared first, so calling Get
        /// twice on one object adds its signals twice.
        /// </summary>
        public void Get(IntPtr messageAddr)
        {
            _messageAddr = messageAddr;
            DBC_Message_GetList_Message(this._messageAddr, ref pnid, pname, ref pnameLen, ref plen, psender, ref pnsenderlen, ref psigallist);

            Name = DBCFile.Bytes2String(pname);
            Sender = DBCFile.Bytes2String(psender);
            IntPtr signalAddr = IntPtr.Zero;
            // Same walk as the message list: each Next returns the following cursor and writes the
            // current signal to signalAddr.
            IntPtr pBase = psigallist;

            while (IntPtr.Zero != pBase)
            {
                pBase = DBC_Signal_GetList_Next(pBase, ref signalAddr);
                if (IntPtr.Zero != signalAddr)
                {
                    DBCSignal pSignal = new DBCSignal();
                    pSignal.Get(signalAddr);
                    // GetValtable reads the parent's pnid, so any signal looked up there needs
                    // this link.
                    pSignal.ParentMessage = this;
                    SignalList.Add(pSignal);
                }

            }
        }
        #endregion

        /// <summary>
        /// Every signal decodes from the same bit array; DBCSignal.UpdateData describes its layout.
        /// </summary>
        public void UpdateData(int[] bits)
        {
            for (int i = 0; i < SignalList.Count; i++)
            {
                SignalList[i].UpdateData(bits);
            }
        }

        /// <summary>
        /// The name and sender byte arrays are shared with the source, not copied, while each
        /// signal is cloned, and the cloned signals get no ParentMessage. The constructor's color
        /// is replaced by the source's.
        /// </summary>
        public DBCMessage Clone()
        {
            var pObj = new DBCMessage();
            pObj._messageAddr = _messageAddr;
            pObj.pnid = pnid;
            pObj.pname = pname;
            pObj.pnameLen = pnameLen;
            pObj.plen = plen;
            pObj.psender = psender;
            pObj.pnsenderlen = pnsenderlen;
            pObj.psigallist = psigallist;
            pObj.Color = Color;
            pObj.Name = Name;
            pObj.Sender = Sender;

            for (int i = 0; i < SignalList.Count; i++)
            {
                pObj.SignalList.Add(SignalList[i].Clone());
            }

            return pObj;
        }
        /// <summary>
        /// Assigns the same SignalList object, so later changes to either message's list show in
        /// both, and its signals keep this message as their parent. The byte arrays are shared too.
        /// </summary>
        public void CopyTo(DBCMessage destMsg)
        {
            destMsg._messageAddr = _messageAddr;
            destMsg.pnid = pnid;
            destMsg.pname = pname;
            destMsg.pnameLen = pnameLen;
            destMsg.plen = plen;
            destMsg.psender = psender;
            destMsg.pnsenderlen = pnsenderlen;
            destMsg.psigallist = psigallist;
            destMsg.Color = Color;
            destMsg.Name = Name;
            destMsg.Sender = Sender;
            destMsg.SignalList = SignalList;
        }
    }
}
