using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// One value table line of a database file: the message id as written in the file, the
    /// signal name, and the text for each raw value.
    /// </summary>
    public class DBC_Valtable
    {
        public uint MsgID;
        public string SignalName;
        public Dictionary<int, string> KeyValues;
    }
}
