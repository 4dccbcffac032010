/*
 * Parses text lines of timestamped CAN frames into CAN_Message objects held in a shared static
 * list, then extracts one scaled signal from the frames with a given identifier. ASCRead must run
 * first, because GetASCByID searches only Msgs, which ASCRead replaces on each call. Payloads are
 * stored as strings of '0' and '1' characters, eight per byte in the order the bytes appear, so a
 * signal's start and length are bit offsets into that string.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Common
{
    public class CAN_Message
    {
        public uint id = 0;
        public double time = 0;
        public char[] data = null;
        public uint dlc = 0;
        public uint bus = 0;
        public CAN_Message() { }

        public static List<CAN_Message> Msgs = new List<CAN_Message>();

        public static List<CAN_Message> ASCRead(string fileName)
        {   
            // The list is cleared before reading, so if a line fails to parse and the exception
            // escapes, Msgs is left empty rather than holding the previous file.
            Msgs.Clear();
            using (StreamReader sr = new StreamReader(fileName))
            {
                List<CAN_Message> newMsgs = new List<CAN_Message>();
                while (!sr.EndOfStream)
                {
                    string line = sr.ReadLine();
                    // A blank line splits into no fields and is skipped. Any other line needs at
                    // least six fields: field 0 is the time, 1 the id, 4 the DLC and 5 the
                    // payload, while fields 2 and 3 are not read.
                    string[] ss = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (ss == null || ss.Length == 0)
                        continue;
                    CAN_Message msg = new CAN_Message();
                    // Field 0 is divided by 1000, so "1500" gives 1.5.
                    msg.time = Convert.ToDouble(ss[0]) / 1000;
                    // The id and DLC drop their first two characters before hex parsing, so
                    // "0x1A3" gives 419.
                    msg.id = Convert.ToUInt32(ss[1].Remove(0, 2), 16);
                    msg.dlc = Convert.ToUInt32(ss[4].Remove(0, 2), 16);
                    string data = String.Empty;
                    for (int i = 0; i < msg.dlc; i++)
                    {
                        // The payload hex also follows a two-character prefix. With DLC 2 and
                        // field "0x0A03", bytes "0A" and "03" become "00001010" and "00000011".
                        string s = ss[5].Substring(2 * i + 2, 2);
                        int v = Convert.ToInt32(s, 16);
                        data += Convert.ToString(v, 2).PadLeft(8, '0');
                    }
                    char[] c = data.ToCharArray();
                    msg.data = c;
                    newMsgs.Add(msg);
                }
                Msgs = newMsgs;
                return newMsgs;
            }
        }

        /// <summary>
        /// returns a double[2][] 0 is time, 1 is value
        /// </summary>
        /// <param name="id"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <param name="scale"></param>
        /// <param name="offset"></param>
        /// <param name="signedness">0 for unsigned</param>
        /// <returns></returns>
        public static double[][] GetASCByID(uint id, int start, int length, double scale, double offset, int signedness)
        {
            double[][] res = new double[2][];
            List<CAN_Message> msgs = Msgs.FindAll((CAN_Message s) => { return s.id == id; });
            if (msgs == null || msgs.Count == 0)
                return null;
            res[0] = new double[msgs.Count];
            res[1] = new double[msgs.Count];
            int i = 0;
            foreach (CAN_Message msg in msgs)
            {
                // A single frame too short for the requested bits makes the whole call return
                // null, not a partial result.
                if (msg.data == null || msg.data.Length < start + length)
                    return null;
                long v = 0;
                string s = null;
                if (signedness == 0)
                {
                    s = new string(msg.data, start, length);
                    v = Convert.ToUInt32(s, 2);
                }
                else
                {
                    // For signed reads, the bit at start is a sign flag and the remaining length-1
                    // bits are the magnitude. Bits "1010" give -(binary 010) = -2, and with scale
                    // 0.5 and offset 1 the value is 0.
                    s = new string(msg.data, start + 1, length - 1);
                    v = Convert.ToInt32(s, 2);
                    if (msg.data[start] == '1') v = -v;
                }
                res[0][i] = msg.time;
                res[1][i] = scale * v + offset;
                i++;
            }
            return res;
        }
    }
}
