/*
 * Collects signal value descriptions by scanning the DBC text itself, apart from the native
 * parser. Init turns every line starting with "VAL_ " into a DBC_Valtable holding a message id, a
 * signal name and a map from raw value to label. GetValtable later finds a signal's entry by its
 * parent message's pnid and its name. Free clears the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;




namespace Common
{
    public class DBC_ValtableManager
    {
        /// <summary>
        /// The trailing space keeps VAL_TABLE_ lines from matching.
        /// </summary>
        static readonly string BeginFlag = "VAL_ ";
        static readonly char SplitFlag = ' ';
        List<DBC_Valtable> ValtableList = new List<DBC_Valtable>();
        /// <summary>
        /// Clears earlier tables first. A line that fails to parse, such as one with a non-numeric
        /// id, is dropped by the inner catch and the rest of the file is still read. A read error
        /// ends the scan but keeps the tables read so far. Opening the file is outside the try, so
        /// a missing file throws to the caller.
        /// </summary>
        public void Init(string fileName)
        {
            ValtableList.Clear();
            var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            var reader = new StreamReader(fs, Encoding.Default);
            try
            {
                while (!reader.EndOfStream)
                {
                    var sLine = reader.ReadLine();
                    if (sLine.StartsWith(BeginFlag))
                    {
                        try
                        {
                            // Splits on single spaces, so a label with spaces spans several
                            // tokens. Example: VAL_ 100 Gear 1 "Low gear" 2 "High" ; gives id 100,
                            // name Gear and the map {1: Low gear, 2: High}.
                            var tokens = sLine.Split(SplitFlag);
                            DBC_Valtable temp = new DBC_Valtable();
                            temp.MsgID = Convert.ToUInt32((tokens[1]));
                            temp.SignalName = tokens[2];

                            int key;
                            var keyValues = new Dictionary<int, string>();
                            int lastKey = -1;
                            bool inLabel = false;
                            // Stops one short of the end so i + 1 stays in range; the last token,
                            // usually the closing ";", is never read as a key.
                            for (int i = 3; i < tokens.Length - 1; i++)
                            {
                                // A number counts as a key only outside a label, so digits inside
                                // a quoted label stay text. The next token starts the label, and
                                // an odd quote count there means the label goes on into later
                                // tokens. A repeated key replaces the earlier label.
                                if (!inLabel && int.TryParse(tokens[i], out key))
                                {
                                    keyValues[key] = tokens[i + 1].Replace("\"", "");
                                    inLabel = tokens[i + 1].Count(c => c == '"') % 2 == 1;
                                    lastKey = key;
                                    // Skips the label token just stored.
                                    i++;
                                }
                                else
                                {

                                    // A text token before any number uses key -1, which has not been
                                    // added, so the lookup throws and the catch skips this line.
                                    keyValues[lastKey] = keyValues[lastKey] + " " + tokens[i].Replace("\"", "");
                                    // An odd quote count flips inLabel, so a closing quote ends
                                    // the label and the next number is read as a key again.
                                    if (tokens[i].Count(c => c == '"') % 2 == 1)
                                        inLabel = !inLabel;


                                }

                            }
                            temp.KeyValues = keyValues;

                            ValtableList.Add(temp);
                        }
                        catch
                        { }
                    }


                    //读取每一行数据
                }

            }
            catch
            { }



            finally
            {
                reader.Close();
                reader.Dispose();
                fs.Close();
                reader.Dispose();
            }

        }

        /// <summary>
        /// Compares against the raw pnid with the flag bit included, which is the number as written
        /// on the VAL_ line. signal.ParentMessage must be set, or the lookup throws. On a miss the
        /// out value is a new empty DBC_Valtable; with several matches the first is returned.
        /// </summary>
        public bool GetValtable(DBCSignal signal, out DBC_Valtable valtable)
        {
            valtable = new DBC_Valtable();
            if (ValtableList.Count == 0)
                return false;

            var item = ValtableList.Where(v => v.MsgID == signal.ParentMessage.pnid && v.SignalName == signal.Name);
            if(item == null ||item.Count()==0)
            {
                return false;
            }
            valtable = item.First();
            return true;
        }
        public void Free()
        {
            ValtableList.Clear();
        }
    }
}
