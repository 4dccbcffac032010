/*
 * Holds one limit curve as a set of line segments together with output, display and signal
 * settings, and moves it to and from XML and a flagged CSV text block. Segments live in a
 * dictionary keyed by small integer slots. A queue of free slot numbers is handed out by
 * AddSegment and refilled by RemoveSegment and Clear, so keys stay between 0 and the maximum minus
 * one. The XML path links each loaded segment to touching neighbours, while the CSV path stores
 * the curve as an X-ordered point list from ToArray and rebuilds segments by joining consecutive
 * points. BeginSave brings the Y values to a fixed form and reports the prior state, which
 * EndSaveWinCE or EndSaveCSharpe takes back to restore it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Threading;

namespace Common
{
    /// <summary>
    /// Within this class, the public fields are read only by the save, load and Clone methods. No
    /// method here takes a lock, so the segment dictionary, free-slot queue and header need outside
    /// synchronisation if a unit is shared between threads.
    /// </summary>
    public class LimitUnit : ICloneable
    {
        /// <summary>
        /// 限响应名称，非空字符串，唯一标记
        /// </summary>
        public string limitName;
        /// <summary>
        /// 每个限响应都有唯一的guid（全局唯一标记）
        /// </summary>
        public string guid;
        /// <summary>
        /// Signal name and GUID are carried through XML, CSV and Clone as plain text, and nothing
        /// here checks them.
        /// </summary>
        public string signalName;
        public string signalGUID;
        /// <summary>
        /// Colour and width are plain integers. CSV loading reads them with int.Parse, and XML
        /// loading reads them as 0 when they are missing or not an integer.
        /// </summary>
        public int limitColor;
        public int limitWidth;
        /// <summary>
        /// 限响应的头文件，记录了限响应的某些属性
        /// </summary>
        private LimHead head;
        /// <summary>
        /// output
        /// High on Limit Violation
        /// Pulse on Limit Violation
        /// Low on Limit Violation
        /// Pulse on Limit Marching Pre
        /// </summary>
        public int limitOnPin;
        /// <summary>
        /// output duration or pulse
        /// </summary>
        public int limitOnPulse;
        /// <summary>
        ///  output
        /// High on Limit Violation
        /// Pulse on Limit Violation
        /// Low on Limit Violation
        /// </summary>
        public int limitOffPin;
        /// <summary>
        /// Like the other output settings, it is written under its field name in XML and CSV and
        /// copied by Clone, and it loads from XML as 0 when absent.
        /// </summary>
        public int limitOffPulse;
        // pulse output
        public int outputPin;
        /// <summary>
        /// Output type, pulse duration and the DIO enable flag are only stored, saved and copied
        /// here; no method in this class interprets their values.
        /// </summary>
        public int outputType;
        public int pulseDuration;
        public int isEnableDIO;
        /// <summary>
        /// The XML attribute and CSV key are spelled "Descripion", so files written by this code
        /// are only read back if the key text stays the same.
        /// </summary>
        public string descripion;
        /// <summary>
        /// Pass and fail texts are free strings, saved and loaded verbatim. In CSV, any text after
        /// a second list separator is lost on load.
        /// </summary>
        public string passStr;
        public string failStr;

        /// <summary>
        /// 限响应的内容，以Segment为最小单位，多个Segment连起来就是给定的限响应
        /// </summary>
        private Dictionary<int, LimitSegment> segments;
        /// <summary>
        /// 最大段数
        /// </summary>
        private int segmentCountMax;
        /// <summary>
        /// segment name indices, prevent repeating, help lookup and delete
        /// </summary>
        private Queue<int> segmentIndice;
        /// <summary>
        /// 源文件路径
        /// </summary>
        private string srcFilePath;

        /// <summary>
        /// 是否为断点式限响应
        /// </summary>
        public bool IsAbortLimit
        {
            // Bit 1 of the header's limit type marks an abort limit. For example, nLimitType 3
            // gives 3 & 2 = 2, so true, and 1 gives 0, so false. A null header, which the Header
            // setter allows, reads as false.
            get
            {
                if (head == null)
                {
                    return false;
                }
                return ((head.nLimitType & 2) > 0);
            }
        }

        #region Constructor
        /// <summary>
        /// 用最大分段数来初始化限响应，并重置每个段的索引指针
        /// </summary>
        /// <param name="maxSegments"></param>
        public LimitUnit(int maxSegments)
        {
            // A fresh header exists from construction so that header-dependent members work before
            // any load. LoadFromCSV and the Header setter replace it.
            head = new LimHead();
            segmentCountMax = maxSegments;

            // The queue holds every slot number not used as a key in segments, so together they
            // cover 0 to maxSegments−1 once each, as long as only AddSegment, RemoveSegment and
            // Clear change them. A negative maxSegments makes the Queue constructor throw
            // ArgumentOutOfRangeException. Zero leaves no slots, so every AddSegment returns -1.
            segmentIndice = new Queue<int>(segmentCountMax);
            for (int i = 0; i < segmentCountMax; ++i)
            {
                segmentIndice.Enqueue(i);
            }
        }
        /// <summary>
        /// 用最大分段数和限响应名称来初始化限响应，并重置每个段的索引指针
        /// </summary>
        /// <param name="signalName"></param>
        /// <param name="maxSegments"></param>
        public LimitUnit(string signalName, int maxSegments)
            : this(maxSegments)
        {
            // The first argument becomes the limit name. It is assigned to the field directly, so
            // unlike the LimitName setter, a null or empty name is stored as is.
            limitName = signalName;
        }
        #endregion
        #region public attributes
        /// <summary>
        /// The path is only stored and written back out in XML and CSV as srcFilePath. Nothing in
        /// this class opens the file it names.
        /// </summary>
        public string SourcePath
        {
            get
            {
                return srcFilePath;
            }
            set
            {
                srcFilePath = value;
            }
        }
        public int MaximumSegmentCount
        {
            get
            {
                return segmentCountMax;
            }
        }
        /// <summary>
        /// Returns the slot given to the segment, -1 when all slots are taken, or -2 when the
        /// dictionary already holds an equal value under its default equality comparison. Slots
        /// come from the front of the queue and freed ones go to the back. For example, with 3
        /// slots, adding A then B gives 0 and 1; removing A leaves the queue as 2, 0; the next two
        /// adds get 2 and then 0.
        /// </summary>
        public int AddSegment(LimitSegment segment)
        {
            // Reading SegmentsCount goes through Segments, which creates the dictionary on first
            // use, so segments is non-null for the lines that follow.
            if (SegmentsCount == segmentCountMax)
            {
                return -1;
            }
            if (segments.ContainsValue(segment))
            {
                return -2;
            }
            int nIndx = segmentIndice.Dequeue();
            // A dequeued slot is expected to be free. If the dictionary was changed directly
            // through Segments and still has that key, the old entry is dropped and replaced.
            if (segments.ContainsKey(nIndx))
            {
                segments.Remove(nIndx);
            }
            segments[nIndx] = segment;
            return nIndx;
        }
        /// <summary>
        /// Finds the slot holding this exact instance, deletes it and puts the slot back at the end
        /// of the free queue. Returns that slot, or -1 when there is no dictionary yet or it holds
        /// no equal value.
        /// </summary>
        public int RemoveSegment(LimitSegment segment)
        {
            int nIndx = -1;
            if (segments == null || !segments.ContainsValue(segment))
            {
                return nIndx;
            }
            // The loop breaks right after a match, so the dictionary is not modified while its
            // keys are enumerated. Matching here is by reference, so if the dictionary only holds
            // an equal but distinct instance, nIndx stays -1 and nothing is removed.
            foreach (int key in segments.Keys)
            {
                if (ReferenceEquals(segments[key], segment))
                {
                    nIndx = key;
                    break;
                }
            }
            if (nIndx >= 0)
            {
                segments.Remove(nIndx);
                segmentIndice.Enqueue(nIndx);
            }
            return nIndx;
        }
        /// <summary>
        /// Empties the segments and refills the queue in order 0, 1, 2 and so on, so slot numbers
        /// restart from 0. When no dictionary exists yet, nothing was ever added and the queue is
        /// still full from the constructor.
        /// </summary>
        public void Clear()
        {
            if (segments != null)
            {
                segments.Clear();
                segmentIndice.Clear();
                for (int i = 0; i < segmentCountMax; ++i)
                {
                    segmentIndice.Enqueue(i);
                }
            }
        }
        /// <summary>
        /// Exposes the live dictionary. Adding or removing through it bypasses the free-slot queue,
        /// so AddSegment and RemoveSegment are the way to keep slots consistent.
        /// </summary>
        public Dictionary<int, LimitSegment> Segments
        {
            get
            {
                if (segments == null)
                {
                    segments = new Dictionary<int, LimitSegment>(segmentCountMax);
                }
                return segments;
            }
        }
        public int SegmentsCount
        {
            get
            {
                // Reading the count goes through Segments and so creates the dictionary if needed.
                return Segments.Count;
            }
        }
        /// <summary>
        /// The setter accepts null. IsAbortLimit copes with that, but the save, load and conversion
        /// methods use the header without a null check.
        /// </summary>
        public LimHead Header
        {
            get
            {
                return head;
            }
            set
            {
                head = value;
            }
        }
        /// <summary>
        /// Null or empty names are ignored, as are names equal to the current one under
        /// string.Compare's culture-sensitive, case-sensitive comparison; in both cases the old
        /// name is kept.
        /// </summary>
        public string LimitName
        {
            get
            {
                return limitName;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && string.Compare(value, limitName) != 0)
                {
                    limitName = value;
                }
            }
        }
        /// <summary>
        /// Builds a new list on every read, so callers can reorder it without affecting the unit,
        /// although the segments in it are the same instances. The order follows dictionary
        /// enumeration, not X.
        /// </summary>
        public List<LimitSegment> SegmentLists
        {
            get
            {
                if (Segments.Count > 0)
                {
                    return new List<LimitSegment>(segments.Values);
                }
                return new List<LimitSegment>();
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// 保存限响应文件（*.XML）
        /// </summary>
        /// <param name="node"></param>
        public void SaveToXML(XmlNode node, bool bGeneGuid)
        {
            Utils.AddAttribute(node, CommonConstant.limit_name, LimitName);
            if(bGeneGuid)
                guid = Guid.NewGuid().ToString();
            Utils.AddAttribute(node, CommonConstant.limit_id, guid);
            Utils.AddAttribute(node, "SignalGUID", signalGUID);
            Utils.AddAttribute(node, "SignalName", signalName);
            Utils.AddAttribute(node, "LimitColor", limitColor);
            Utils.AddAttribute(node, "LimitWidth", limitWidth);
            Utils.AddAttribute(node, "LimitOnPin", limitOnPin);
            Utils.AddAttribute(node, "LimitOffPin", limitOffPin);
            Utils.AddAttribute(node, "LimitOnPulse", limitOnPulse);
            Utils.AddAttribute(node, "LimitOffPulse", limitOffPulse);
            Utils.AddAttribute(node, "OutputPin", outputPin);
            Utils.AddAttribute(node, "OutputType", outputType);
            Utils.AddAttribute(node, "PulseDuration", pulseDuration);
            Utils.AddAttribute(node, "IsEnableDIO", isEnableDIO);
            Utils.AddAttribute(node, "Descripion", descripion);
            Utils.AddAttribute(node, "PassString", passStr);
            Utils.AddAttribute(node, "FailString", failStr);
            Utils.AddAttribute(node, "srcFilePath", srcFilePath);
            // add and record LimHeader
            XmlNode head_node = Utils.AddAndReturnChild(node, "LimHead", "");
            // The header's segment count is set to the real count before the header is written, so
            // the stored count agrees with the segments that follow.
            head.numSegments = SegmentsCount;
            head.SaveToXML(head_node);
            // save segments
            if (SegmentsCount > 0)
            {
                // Segments are written in dictionary order. LoadFromXML links neighbours by
                // endpoints, so this order affects the slot numbers on reload but not which
                // segments connect.
                foreach (LimitSegment segment in SegmentLists)
                {
                    segment.SaveToXML(node);
                }
            }
        }
        /// <summary>
        /// 加载限响应文件（*.XML）
        /// </summary>
        /// <param name="node"></param>
        public void LoadFromXML(XmlNode node)
        {
            limitName = Utils.GetAttrValue(node, CommonConstant.limit_name);
            guid = Utils.GetAttrValue(node, CommonConstant.limit_id);
            signalGUID = Utils.GetAttrValue(node, "SignalGUID");
            signalName = Utils.GetAttrValue(node, "SignalName");
            limitColor = GetNodeValue(node, "LimitColor");
            limitWidth = GetNodeValue(node, "LimitWidth");
            limitOnPin = GetNodeValue(node, "LimitOnPin");
            limitOffPin = GetNodeValue(node, "LimitOffPin");
            limitOnPulse = GetNodeValue(node, "LimitOnPulse");
            limitOffPulse = GetNodeValue(node, "LimitOffPulse");
            outputPin = GetNodeValue(node, "OutputPin");
            outputType = GetNodeValue(node, "OutputType");
            pulseDuration = GetNodeValue(node, "PulseDuration");
            isEnableDIO = GetNodeValue(node, "IsEnableDIO");
            descripion = Utils.GetAttrValue(node, "Descripion");
            passStr = Utils.GetAttrValue(node, "PassString");
            failStr = Utils.GetAttrValue(node, "FailString");
            srcFilePath = Utils.GetAttrValue(node, "srcFilePath");

            XmlNode head_node = node.SelectSingleNode("LimHead");
            // The existing header object is filled in place, so head must not be null here.
            head.LoadFromXML(head_node);

            XmlNodeList seg_nodelist = node.SelectNodes(CommonConstant.limit_segment);
            // Each segment goes through AddSegment, so entries beyond the maximum (-1) or equal to
            // one already held (-2) are dropped. Only accepted segments are linked, and each link
            // is set on both sides, so file order does not decide which pairs connect.
            foreach (XmlNode seg in seg_nodelist)
            {
                LimitSegment segment = new LimitSegment();
                segment.LoadFromXML(seg);
                if (this.AddSegment(segment) >= 0)
                {
                    FindNeighbourSegment(segment);
                }
            }
            // The count read from the file is replaced by the number actually kept. For example, a
            // file saying 5 with 2 duplicates rejected ends with 3.
            if (head.numSegments != this.SegmentsCount)
            {
                head.numSegments = this.SegmentsCount;
            }
        }

        /// <summary>
        /// 保存限响应为文本文件（*.CSV）
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="numberFormatInfo"></param>
        /// <param name="separator"></param>
        public void SaveToCSV(StreamWriter writer, NumberFormatInfo numberFormatInfo, string separator)
        {
            writer.WriteLine(CommonConstant.LimitBeginFlag);

            head.SaveToCSV(writer, separator);

            writer.WriteLine(CommonConstant.limit_name
                + separator + LimitName);
            writer.WriteLine(CommonConstant.limit_id 
                + separator + guid);
            writer.WriteLine("SignalGUID"
                + separator + signalGUID);
            writer.WriteLine("SignalName"
                + separator + signalName);
            writer.WriteLine(string.Format("LimitColor{0}{1}"
                , separator, limitColor));
            writer.WriteLine(string.Format("LimitWidth{0}{1}"
                , separator, limitWidth));
            writer.WriteLine(string.Format("LimitOnPin{0}{1}"
                , separator, limitOnPin));
            writer.WriteLine(string.Format("LimitOffPin{0}{1}"
                , separator, limitOffPin));
            writer.WriteLine(string.Format("LimitOnPulse{0}{1}"
                , separator, limitOnPulse));
            writer.WriteLine(string.Format("LimitOffPulse{0}{1}"
                , separator, limitOffPulse));
            writer.WriteLine(string.Format("OutputPin{0}{1}"
                , separator, outputPin));
            writer.WriteLine(string.Format("OutputType{0}{1}"
                , separator, outputType));
            writer.WriteLine(string.Format("PulseDuration{0}{1}"
                , separator, pulseDuration));
            writer.WriteLine(string.Format("IsEnableDIO{0}{1}"
                , separator, isEnableDIO));
            writer.WriteLine("Descripion"
                + separator + descripion);
            writer.WriteLine("PassString"
                + separator + passStr);
            writer.WriteLine("FailString"
                + separator + failStr);
            writer.WriteLine("srcFilePath"
                + separator + srcFilePath);

            writer.WriteLine(CommonConstant.LimitDataBeginFlag);
            // The data block holds the end points in X order, not segments; LoadFromCSV rebuilds
            // segments by joining consecutive points.
            double[][] vals = ToArray();
            // With no segments, ToArray returns null and the data block is written empty.
            // Reloading such a block gives a unit with no segments.
            if (vals != null)
            {
                double[] xvals = vals[0];
                double[] yvals = vals[1];
                for (int i = 0; i < xvals.Length; ++i)
                {
                    // Values are formatted with numberFormatInfo. If its decimal separator is the
                    // same character as the list separator, the line cannot be split back into two
                    // numbers on load.
                    string strLine = string.Format(numberFormatInfo, "{0}", xvals[i])
                        + separator + string.Format(numberFormatInfo, "{0}", yvals[i]);
                    writer.WriteLine(strLine);
                }
            }
            writer.WriteLine(CommonConstant.LimitDataEndFlag);
            writer.WriteLine(CommonConstant.LimitEndFlag);
        }

        /// <summary>
        /// 从文本文件（*.CSV）中加载限响应
        /// </summary>
        /// <param name="contentList"></param>
        /// <param name="listSeparator"></param>
        /// <param name="decimalSeparator"></param>
        /// <param name="numberGroupSeparator"></param>
        /// <returns></returns>
        public static LimitUnit LoadFromCSV(List<string> contentList, string listSeparator
            , string decimalSeparator, string numberGroupSeparator)
        {
            if (contentList == null || contentList.Count == 0 || 
                !contentList.Contains(CommonConstant.LimitBeginFlag)
                || !contentList.Contains(CommonConstant.LimitEndFlag))
            {
                return null;
            }

            // IndexOf finds the first exact match of each flag. If the first end flag comes before
            // the first begin flag, the count passed to GetRange is negative and it throws
            // ArgumentException.
            int saddr = contentList.IndexOf(CommonConstant.LimitBeginFlag);
            int eaddr = contentList.IndexOf(CommonConstant.LimitEndFlag);
            List<string> limitAttrList = contentList.GetRange(saddr + 1, eaddr - saddr - 1);
            // The block is removed here, before any parsing, so it is consumed even when the
            // method later returns null.
            contentList.RemoveRange(saddr, eaddr - saddr + 1);

            // Whatever lines remain in the list after LimHead has read its part are scanned by the
            // attribute loop below, where keys it does not list are ignored.
            LimHead head = LimHead.LoadFromCSV(limitAttrList, listSeparator);
            if (head == null)
            {
                return null;
            }

            // Capacity is fixed at 100 slots whatever the file holds. At most 100 segments, built
            // from 101 points, are kept, and further AddSegment calls return -1 and are ignored.
            LimitUnit unit = new LimitUnit(100);
            unit.head = head;

            bool bHasGuid = false;
            if (limitAttrList.Contains(CommonConstant.LimitDataBeginFlag)
                && limitAttrList.Contains(CommonConstant.LimitDataEndFlag))
            {
                int dataBeginIndex = limitAttrList.IndexOf(CommonConstant.LimitDataBeginFlag);
                int dataEndIndex = limitAttrList.IndexOf(CommonConstant.LimitDataEndFlag);
                List<string> dataLines = limitAttrList.GetRange(dataBeginIndex + 1, dataEndIndex - dataBeginIndex - 1);
                // Removing the data lines leaves only key-value lines for the attribute loop, so
                // point lines are not read as keys.
                limitAttrList.RemoveRange(dataBeginIndex, dataEndIndex - dataBeginIndex + 1);

                List<double[]> lnDat = new List<double[]>();
                double[] vals;
                // Lines that TryParseLine rejects, such as blank lines or lines without two
                // leading fields, are skipped. The points on either side of a rejected line are
                // still joined.
                foreach (string dataLine in dataLines)
                {
                    if (LimitUnit.TryParseLine(dataLine, listSeparator
                        , decimalSeparator, numberGroupSeparator, out vals))
                    {
                        lnDat.Add(vals);
                    }
                }
                if (lnDat.Count > 0)
                {
                    // A single point gives one flat segment with both Y ends set to its Y. Its X
                    // ends keep whatever LimitSegment sets by default.
                    if (lnDat.Count == 1)
                    {
                        LimitSegment segment = new LimitSegment();
                        segment.BeginY = segment.EndY = (float)lnDat[0][1];
                        unit.AddSegment(segment);
                    }
                    else
                    {
                        // N points make N−1 segments by joining neighbours, so (10,1), (20,2),
                        // (30,2) give (10,1)-(20,2) and (20,2)-(30,2). A step saved as two points
                        // at the same X comes back as a zero-width segment, and a gap between
                        // segments comes back as a bridging segment. Left and Right links are not
                        // set on this path.
                        for (int i = 0; i < lnDat.Count - 1; ++i)
                        {
                            LimitSegment segment = new LimitSegment();
                            segment.BeginX = (float)lnDat[i][0];
                            segment.BeginY = (float)lnDat[i][1];
                            segment.EndX = (float)lnDat[i + 1][0];
                            segment.EndY = (float)lnDat[i + 1][1];
                            unit.AddSegment(segment);
                        }
                    }
                }
            }
            foreach (string attrString in limitAttrList)
            {
                // Only the first character of listSeparator splits the line, and only quotes at
                // the two ends of the whole line are trimmed. A line with no separator gives one
                // element, so reading keyvalue[1] for a known key throws IndexOutOfRangeException.
                // Integer keys use int.Parse, which throws FormatException on non-numeric text.
                string[] keyvalue = attrString.Trim('"').Split(listSeparator[0]);
                if (keyvalue == null || keyvalue.Length == 0)
                {
                    return null;
                }
                // Goes through the LimitName setter, so an empty value leaves the name null, as
                // the LimitUnit(100) constructor left it.
                if (keyvalue[0].Equals(CommonConstant.limit_name))
                {
                    unit.LimitName = keyvalue[1];
                }
                else if (keyvalue[0].Equals(CommonConstant.limit_id))
                {
                    // Only the presence of this line decides success; the guid text itself may be
                    // empty.
                    bHasGuid = true;
                    unit.guid = keyvalue[1];
                }
                else if (keyvalue[0].Equals("SignalGUID"))
                {
                    unit.signalGUID = keyvalue[1];
                }
                else if (keyvalue[0].Equals("SignalName"))
                {
                    unit.signalName = keyvalue[1];
                }
                else if (keyvalue[0].Equals("LimitColor"))
                {
                    unit.limitColor = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("LimitWidth"))
                {
                    unit.limitWidth = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("LimitOnPin"))
                {
                    unit.limitOnPin = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("LimitOffPin"))
                {
                    unit.limitOffPin = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("LimitOnPulse"))
                {
                    unit.limitOnPulse = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("LimitOffPulse"))
                {
                    unit.limitOffPulse = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("OutputPin"))
                {
                    unit.outputPin = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("OutputType"))
                {
                    unit.outputType = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("PulseDuration"))
                {
                    unit.pulseDuration = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("IsEnableDIO"))
                {
                    unit.isEnableDIO = int.Parse(keyvalue[1]);
                }
                else if (keyvalue[0].Equals("Descripion"))
                {
                    unit.descripion = keyvalue[1];
                }
                else if (keyvalue[0].Equals("PassString"))
                {
                    unit.passStr = keyvalue[1];
                }
                else if (keyvalue[0].Equals("FailString"))
                {
                    unit.failStr = keyvalue[1];
                }
                else if (keyvalue[0].Equals("srcFilePath"))
                {
                    unit.srcFilePath = keyvalue[1];
                }
            }
            // A block without a limit_id line is rejected as a whole, even when its segments and
            // other attributes were read.
            return bHasGuid ? unit : null;
        }

        /// <summary>
        ///  获取一对值集合，分别按行
        /// </summary>
        /// <returns></returns>
        public double[][] ToArray()
        {
            // SegmentLists builds a fresh list on every read, so this check makes two copies
            // before the sort makes a third.
            if (SegmentLists == null || SegmentLists.Count == 0)
            {
                return null;
            }
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            foreach (LimitSegment segment in SegmentLists.OrderBy(s => s.BeginX).ThenBy(s => s.EndX))
            {
                // The comparison is exact on float values widened to double, so a joint whose two
                // ends differ only by rounding is written twice.
                if (xs.Count == 0 || xs[xs.Count - 1] != segment.BeginX || ys[ys.Count - 1] != segment.BeginY)
                {
                    xs.Add(segment.BeginX);
                    ys.Add(segment.BeginY);
                }
                xs.Add(segment.EndX);
                ys.Add(segment.EndY);
            }
            double[][] vals = new double[2][];
            // Points are ordered by X, so vals[0][i] pairs with vals[1][i] and both sides of a
            // step at one X are kept.
            vals[0] = xs.ToArray();
            vals[1] = ys.ToArray();
            return vals;
        }
        /// <summary>
        /// 尝试对单行文本做解析
        /// </summary>
        /// <param name="line"></param>
        /// <param name="listSeparator"></param>
        /// <param name="decimalSeparator"></param>
        /// <param name="numberGroupSeparator"></param>
        /// <param name="lnVals"></param>
        /// <returns></returns>
        public static bool TryParseLine(string line, string listSeparator
            , string decimalSeparator, string numberGroupSeparator,  out double[] lnVals)
        {
            lnVals = null;
            if (string.IsNullOrEmpty(line))
            {
                return false;
            }
            string[] splits = line.Trim('"').Split(listSeparator[0]);
            if (splits == null || splits.Length == 0)
            {
                return false;
            }

            // A CultureInfo built from the thread culture's name has a NumberFormatInfo that can
            // be changed, so overriding the separators leaves the thread's own culture untouched.
            // It is rebuilt for every line parsed.
            NumberFormatInfo numberFormatInfo = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name).NumberFormat;
            numberFormatInfo.NumberDecimalSeparator = decimalSeparator;
            numberFormatInfo.NumberGroupSeparator = numberGroupSeparator;

            lnVals = new double[splits.Length];
            double fVal = 0;
            int i = 0;
            for (; i < splits.Length; ++i)
            {
                string value = splits[i];
                // AllowThousands lets group separators inside a field pass and be ignored, so with
                // ',' as group separator and '.' as decimal, "1,000" reads as 1000.
                if (double.TryParse(value
                    , NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite
                    | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingSign
                    | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands
                    | NumberStyles.AllowExponent
                    , numberFormatInfo, out fVal))
                {
                    lnVals[i] = fVal;
                }
                else if (string.IsNullOrEmpty(value))
                {
                    lnVals[i] = double.NaN;
                    continue;
                }
                else
                {
                    break;
                }
            }
            if (i < 2)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the attribute parsed as an int, or 0 when it is missing, empty or not an
        /// integer, so a stored 0 and an absent attribute load the same. int.TryParse here uses the
        /// current culture.
        /// </summary>
        private int GetNodeValue(XmlNode node, string fieldName)
        {
            string attr = Utils.GetAttrValue(node, fieldName);
            if (!string.IsNullOrEmpty(attr))
            {
                int val = 0;
                if (int.TryParse(attr, out val))
                    return val;
            }
                        
            return 0;
        }
        /// <summary>
        /// 为段指定相临的段，并设置相应的连接指针
        /// </summary>
        /// <param name="own">已有段，将与之比较端点</param>
        /// <returns></returns>
        private bool FindNeighbourSegment(LimitSegment own)
        {
            bool bTrue = true;
            float x0 = own.BeginX, x1 = own.EndX;
            bool bRes = false;
            foreach (LimitSegment seg in SegmentLists)
            {
                if (ReferenceEquals(seg, own))
                {
                    continue;
                }
                // The two tests exclude each other: once a segment's EndX equals x0, its BeginX is
                // not tested, whatever the Y comparison gives.
                if (seg.EndX == x0)
                {
                    if (seg.EndY == own.BeginY)
                    {
                        // When several segments end at the same point, each later match overwrites
                        // own.Left, so the last one in dictionary order is kept; own.Right works
                        // the same way below.
                        seg.Right = own;
                        own.Left = seg;
                        bRes |= bTrue;
                    }
                }
                else if(seg.BeginX == x1)
                {
                    if (seg.BeginY == own.EndY)
                    {
                        seg.Left = own;
                        own.Right = seg;
                        bRes |= bTrue;
                    }
                }
            }
            return bRes;
        }
        /// <summary>
        /// Returns the raw name field, which is null for a unit built with the single-number
        /// constructor and never named.
        /// </summary>
        public override string ToString()
        {
            return limitName;
        }
        #endregion
        #region update by x/y axis amplitude changed

        public void OnInterpolateTypeChanged(InterpolateType newType)
        {

        }
        /// <summary>
        /// 按当前参数转为未换算前的数据
        /// </summary>
        public void BeginSave(out int oldDBFlag, out _SpectrumScalingType oldSpecType, out ComplexPart oldCmpt)
        {
            // The state is captured before any change, so the out values describe the unit as it
            // was on entry even if a later step fails.
            oldDBFlag = Header.bdBValue;
            oldSpecType = Header.nSpectrumScalingType;
            oldCmpt = Header.nComplexPart;
            LimitApplyType applyType = Header.nApplyType;
            // Only these two apply types have real/imag data converted here. The header is then
            // switched to Mag, and the EndSave methods decide from oldCmpt whether to convert
            // back.
            if (applyType == LimitApplyType.FrequencyResponse || applyType == LimitApplyType.LinearSpectrum)
            {
                if (Header.nComplexPart == ComplexPart.Real)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.RealImag2MagPhase();
                    }
                    Header.nComplexPart = ComplexPart.Mag;
                }
            }
            // A bdBValue of 1 marks dB values; any other value leaves Y untouched by this step.
            if (Header.bdBValue == 1)
            {// 转dB
                // The factor depends on apply type and current scaling. AutoPowerSpectrum with
                // EUPeak gives 10 × 2 = 20, and LinearSpectrum with EU2_Hz gives 20 / 2 = 10. The
                // value 94 is passed as cf only for OctaveSpectrum.
                double refVal = GetGainFactor(Header.nApplyType, Header.nSpectrumScalingType);
                double cf = 0;
                if (Header.nApplyType == LimitApplyType.OctaveSpectrum)
                {
                    cf = 94;
                }
                // Exceptions from any segment are swallowed. bdBValue is cleared only when every
                // segment converted, so after a failure the flag still reads 1 while earlier
                // segments already hold converted values.
                try
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.DBYValue(false, refVal, cf, Header.nApplyType);
                    }
                    Header.bdBValue = 0;
                }
                catch
                {
                }
            }

            // Scaling is handled after dB removal and the real-to-magnitude step, so it works on
            // linear magnitudes. AutoPower and Octave treat EURMS2, EU2_Hz and EU2Sec_Hz as
            // needing no restore, LinearSpectrum does so for EURms, EU2_Hz and EU2Sec_Hz, and
            // other apply types are not rescaled here.
            _SpectrumScalingType curType = Header.nSpectrumScalingType;
            if (applyType == LimitApplyType.AutoPowerSpectrum
                || applyType == LimitApplyType.OctaveSpectrum)
            {
                if (curType != _SpectrumScalingType.EURMS2
                    && curType != _SpectrumScalingType.EU2_Hz
                    && curType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeRestoreToDefault(applyType, curType);
                }
            }
            else if (applyType == LimitApplyType.LinearSpectrum)
            {
                if (curType != _SpectrumScalingType.EURms
                    && curType != _SpectrumScalingType.EU2_Hz
                    && curType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeRestoreToDefault(applyType, curType);
                }
            }
        }

        /// <summary>
        /// Undoes BeginSave in this order: magnitude/phase back to real/imag, then dB, then the
        /// original scaling. MagPhase2RealImag gets a gain factor only when the header still says
        /// dB at that point; otherwise it gets 0.
        /// </summary>
        public void EndSaveWinCE(int oldDBFlag, _SpectrumScalingType oldSpecType, ComplexPart oldCmpt)
        {            
            LimitApplyType applyType = Header.nApplyType;
            if (applyType == LimitApplyType.FrequencyResponse || applyType == LimitApplyType.LinearSpectrum)
            {
                if (oldCmpt == ComplexPart.Real)
                {
                    double refVal = 0;
                    if (Header.bdBValue == 1)
                    {// 转dB
                        refVal = GetGainFactor(applyType, Header.nSpectrumScalingType);
                    }
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.MagPhase2RealImag(refVal);
                    }
                    Header.nComplexPart = ComplexPart.Real;
                }
            }
            // dB is reapplied with the gain factor for the scaling currently in the header. That
            // is still the default scaling, because restoring oldSpecType comes after this step.
            if (oldDBFlag == 1)
            {// 转dB
                double refVal = GetGainFactor(applyType, Header.nSpectrumScalingType);
                double cf = 0;
                if (applyType == LimitApplyType.OctaveSpectrum)
                {
                    cf = 94;
                }
                try
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.DBYValue(true, refVal, cf, applyType);
                    }
                    Header.bdBValue = 1;
                }
                catch
                {
                }
            }
            // SpectrumTypeFromDefault also writes oldSpecType into the header. When the old type
            // needed no restore, the header keeps the scaling BeginSave left.
            if (applyType == LimitApplyType.AutoPowerSpectrum
                || applyType == LimitApplyType.OctaveSpectrum)
            {
                if (oldSpecType != _SpectrumScalingType.EURMS2
                    && oldSpecType != _SpectrumScalingType.EU2_Hz
                    && oldSpecType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeFromDefault(applyType, oldSpecType);
                }                
            }
            else if (applyType == LimitApplyType.LinearSpectrum)
            {
                if (oldSpecType != _SpectrumScalingType.EURms
                    && oldSpecType != _SpectrumScalingType.EU2_Hz
                    && oldSpecType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeFromDefault(applyType, oldSpecType);
                }
            }
        }
        /// <summary>
        /// Same as EndSaveWinCE, except the scaling is restored first, while the values are still
        /// magnitudes, and before dB is applied, so dB is computed from values already in the
        /// original scaling.
        /// </summary>
        public void EndSaveCSharpe(int oldDBFlag, _SpectrumScalingType oldSpecType, ComplexPart oldCmpt)
        {            
            LimitApplyType applyType = Header.nApplyType;
            if (applyType == LimitApplyType.AutoPowerSpectrum
                || applyType == LimitApplyType.OctaveSpectrum)
            {
                if (oldSpecType != _SpectrumScalingType.EURMS2
                    && oldSpecType != _SpectrumScalingType.EU2_Hz
                    && oldSpecType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeFromDefault(applyType, oldSpecType);
                }
            }
            else if (applyType == LimitApplyType.LinearSpectrum)
            {
                if (oldSpecType != _SpectrumScalingType.EURms
                    && oldSpecType != _SpectrumScalingType.EU2_Hz
                    && oldSpecType != _SpectrumScalingType.EU2Sec_Hz)
                {
                    SpectrumTypeFromDefault(applyType, oldSpecType);
                }
            }
            // By this point the header already carries oldSpecType, so GetGainFactor below sees
            // the original scaling. AutoPowerSpectrum restored to EUPeak gives 20 here, where the
            // default EURMS2 in EndSaveWinCE gives 10.
            if (applyType == LimitApplyType.FrequencyResponse || applyType == LimitApplyType.LinearSpectrum)
            {
                if (oldCmpt == ComplexPart.Real)
                {
                    double refVal = 0;
                    if (Header.bdBValue == 1)
                    {// 转dB
                        refVal = GetGainFactor(applyType, Header.nSpectrumScalingType);
                    }
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.MagPhase2RealImag(refVal);
                    }
                    Header.nComplexPart = ComplexPart.Real;
                }
            }
            if (oldDBFlag == 1)
            {// 转dB
                double refVal = GetGainFactor(applyType, Header.nSpectrumScalingType);
                double cf = 0;
                if (applyType == LimitApplyType.OctaveSpectrum)
                {
                    cf = 94;
                }
                try
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.DBYValue(true, refVal, cf, applyType);
                    }
                    Header.bdBValue = 1;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns 0 for Time and unlisted types, 20 for Coherence and 10 for FrequencyResponse.
        /// For the spectrum types it starts from 10 or 20 and adjusts by scaling: doubled for
        /// AutoPower and CrossPower with EUPeak, EUPeakPeak or EURms, halved for LinearSpectrum
        /// with EURMS2, EU2_Hz or EU2Sec_Hz, and doubled for Octave with EURms.
        /// </summary>
        private double GetGainFactor(LimitApplyType appType, _SpectrumScalingType specType)
        {
            double refVal = 0;
            switch (appType)
            {
                case LimitApplyType.Time:
                    break;
                case LimitApplyType.AutoPowerSpectrum:
                    refVal = 10;
                    if (specType == _SpectrumScalingType.EUPeak
                            || specType == _SpectrumScalingType.EUPeakPeak
                            || specType == _SpectrumScalingType.EURms)
                    {
                        refVal *= 2;
                    }
                    break;
                case LimitApplyType.CrossPowerSpectrum:
                    refVal = 10;
                    if (specType == _SpectrumScalingType.EUPeak
                        || specType == _SpectrumScalingType.EUPeakPeak
                        || specType == _SpectrumScalingType.EURms)
                    {
                        refVal *= 2;
                    }
                    break;
                case LimitApplyType.Coherence:
                    refVal = 20;
                    break;
                case LimitApplyType.FrequencyResponse:
                    refVal = 10;
                    break;
                case LimitApplyType.LinearSpectrum:
                    refVal = 20;
                    if (specType == _SpectrumScalingType.EURMS2
                        || specType == _SpectrumScalingType.EU2_Hz
                        || specType == _SpectrumScalingType.EU2Sec_Hz)
                    {
                        refVal /= 2;
                    }
                    break;
                case LimitApplyType.OctaveSpectrum:
                    refVal = 10;
                    if (specType == _SpectrumScalingType.EURms)
                    {
                        refVal *= 2;
                    }
                    break;
                default:
                    break;
            }
            return refVal;
        }

        /// <summary>
        /// Rescales the Y ends in place to the default scaling of the apply type and records that
        /// scaling in the header. For the power types, EURms is squared, EUPeak is divided by √2
        /// then squared, and EUPeakPeak is divided by 2√2 then squared, so 2√2 peak gives 4 and 4√2
        /// peak-to-peak also gives 4. EU2_Hz and EU2Sec_Hz values are left unchanged but
        /// relabelled.
        /// </summary>
        private void SpectrumTypeRestoreToDefault(LimitApplyType appType, _SpectrumScalingType curType)
        {
            if (appType == LimitApplyType.AutoPowerSpectrum)
            {// 转为默认 
                if (curType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (curType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2));
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY /= (float)(Math.Sqrt(2));
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2) * 2);
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY /= (float)(Math.Sqrt(2) * 2);
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EU2_Hz)
                {
                }
                else if (curType == _SpectrumScalingType.EU2Sec_Hz)
                {
                }

                Header.nSpectrumScalingType = _SpectrumScalingType.EURMS2;
            }
            else if (appType == LimitApplyType.LinearSpectrum)
            {// 转为默认
                // For linear spectrum the default is EURms. The squared scalings take a square
                // root, EUPeak is divided by √2 and EUPeakPeak by 2√2, so 9 in EURMS2 becomes 3.
                if (curType == _SpectrumScalingType.EURms)
                {
                }
                else if (curType == _SpectrumScalingType.EURMS2)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2));

                        seg.fEndY /= (float)(Math.Sqrt(2));
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2) * 2);

                        seg.fEndY /= (float)(Math.Sqrt(2) * 2);
                    }
                }
                else if (curType == _SpectrumScalingType.EU2_Hz)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }
                else if (curType == _SpectrumScalingType.EU2Sec_Hz)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }

                Header.nSpectrumScalingType = _SpectrumScalingType.EURms;
            }
            else if (appType == LimitApplyType.CrossPowerSpectrum)
            {// 转为默认
                if (curType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (curType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2));
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY /= (float)(Math.Sqrt(2));
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY /= (float)(Math.Sqrt(2) * 2);
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY /= (float)(Math.Sqrt(2) * 2);
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (curType == _SpectrumScalingType.EU2_Hz)
                {
                }
                else if (curType == _SpectrumScalingType.EU2Sec_Hz)
                {
                }

                Header.nSpectrumScalingType = _SpectrumScalingType.EURMS2;
            }
            else if (appType == LimitApplyType.OctaveSpectrum)
            {// 转为默认
                // For octave spectra only EURms values are converted; any other scaling is
                // relabelled EURMS2 with its values unchanged.
                if (curType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (curType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                Header.nSpectrumScalingType = _SpectrumScalingType.EURMS2;
            }
        }
        /// <summary>
        /// Inverse of SpectrumTypeRestoreToDefault: it takes values in the type's default scaling,
        /// converts them to newType and stores newType in the header. For the power types, EURms
        /// takes a square root, EUPeak a square root times √2, and EUPeakPeak a square root times
        /// 2√2, so 4 becomes 2, 2√2 or 4√2. Values are floats, so a round trip through both methods
        /// can differ in the last bits.
        /// </summary>
        private void SpectrumTypeFromDefault(LimitApplyType appType, _SpectrumScalingType newType)
        {
            if (appType == LimitApplyType.AutoPowerSpectrum)
            {
                if (newType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (newType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fBeginY *= (float)(Math.Sqrt(2));
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                        seg.fEndY *= (float)(Math.Sqrt(2));
                    }
                }
                else if (newType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }
                else if (newType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fBeginY *= (float)(Math.Sqrt(2) * 2);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                        seg.fEndY *= (float)(Math.Sqrt(2) * 2);
                    }
                }
                else if (newType == _SpectrumScalingType.EU2_Hz)
                {
                }
                else if (newType == _SpectrumScalingType.EU2Sec_Hz)
                {
                }
            }
            else if (appType == LimitApplyType.LinearSpectrum)
            {
                // For linear spectrum, the squared scalings square the value and the peak scalings
                // multiply by √2 or 2√2, so 3 in EURms becomes 9 in EURMS2.
                if (newType == _SpectrumScalingType.EURms)
                {
                }
                else if (newType == _SpectrumScalingType.EURMS2)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (newType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY *= (float)(Math.Sqrt(2));
                        seg.fEndY *= (float)(Math.Sqrt(2));
                    }
                }
                else if (newType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY *= (float)(Math.Sqrt(2) * 2);
                        seg.fEndY *= (float)(Math.Sqrt(2) * 2);
                    }
                }
                else if (newType == _SpectrumScalingType.EU2_Hz)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
                else if (newType == _SpectrumScalingType.EU2Sec_Hz)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = seg.fBeginY * seg.fBeginY;
                        seg.fEndY = seg.fEndY * seg.fEndY;
                    }
                }
            }
            else if (appType == LimitApplyType.CrossPowerSpectrum)
            {
                if (newType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (newType == _SpectrumScalingType.EUPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fBeginY *= (float)(Math.Sqrt(2));
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                        seg.fEndY *= (float)(Math.Sqrt(2));
                    }
                }
                else if (newType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }
                else if (newType == _SpectrumScalingType.EUPeakPeak)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fBeginY *= (float)(Math.Sqrt(2) * 2);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                        seg.fEndY *= (float)(Math.Sqrt(2) * 2);
                    }
                }
                else if (newType == _SpectrumScalingType.EU2_Hz)
                {
                }
                else if (newType == _SpectrumScalingType.EU2Sec_Hz)
                {
                }
            }
            else if (appType == LimitApplyType.OctaveSpectrum)
            {
                if (newType == _SpectrumScalingType.EURMS2)
                {
                }
                else if (newType == _SpectrumScalingType.EURms)
                {
                    foreach (LimitSegment seg in SegmentLists)
                    {
                        seg.fBeginY = (float)Math.Sqrt(seg.fBeginY);
                        seg.fEndY = (float)Math.Sqrt(seg.fEndY);
                    }
                }
            }
            // The header takes newType even when no branch above changed the values, so such pairs
            // only change their label.
            Header.nSpectrumScalingType = newType;
        }
        #endregion
        #region interface of ICloneable
        /// <summary>
        /// Copies the attributes and a cloned header, then adds a clone of each segment and relinks
        /// neighbours among the clones, so the copy shares no segment or header object with the
        /// source. Slots are handed out as 0, 1, 2 in SegmentLists order, so keys can differ from
        /// the source's when it had gaps. The guid is kept, so the copy Matches the source.
        /// </summary>
        public object Clone()
        {
            LimitUnit lu = new LimitUnit(limitName, segmentCountMax);
            lu.Header = (LimHead)this.Header.Clone();
            lu.guid = guid;
            lu.signalName = signalName;
            lu.signalGUID = signalGUID;
            lu.limitColor = limitColor;
            lu.limitWidth = limitWidth;
            lu.srcFilePath = srcFilePath;
            lu.limitOnPin = limitOnPin;
            lu.limitOffPin = limitOffPin;
            lu.limitOnPulse = limitOnPulse;
            lu.limitOffPulse = limitOffPulse;
            lu.outputPin = outputPin;
            lu.outputType = outputType;
            lu.pulseDuration = pulseDuration;
            lu.isEnableDIO = isEnableDIO;
            lu.descripion = descripion;
            lu.passStr = passStr;
            lu.failStr = failStr;

            foreach (LimitSegment seg in SegmentLists)
            {
                LimitSegment newSeg = (LimitSegment)seg.Clone();
                lu.AddSegment(newSeg);
                lu.FindNeighbourSegment(newSeg);
            }
            return lu;
        }
        #endregion

        /// <summary>
        /// Two units match when both name and guid are equal under ordinal string comparison, with
        /// two nulls counting as equal. Segments and other attributes are not compared.
        /// </summary>
        public bool Match(LimitUnit other)
        {
            if (other == null) return false;
            return this.limitName == other.limitName
                && this.guid == other.guid;
        }
    }
}
