/*
 * Links a hosting signal, identified by name and GUID, to an optional upper limit and an optional
 * lower limit. Each limit is held both as a LimitUnit object and as copied name, id and local-path
 * strings. The boundary property setters keep those strings in step with the objects, but the
 * string properties, the loaders and Clone can set the strings without touching the objects. The
 * XML and CSV methods write the map out and read it back; on reading, each boundary is resolved
 * against stored limits by name and guid for XML, or by guid alone for CSV.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Common
{
    #region 3.5
    public class LimitMap : ICloneable
    {
        private string signalName;
        private string signalGUID;
        private string pcPathUpper;//上限路径（本机）
        private string limitUpper;
        private string idUpper;
        private string pcPathLower;//下限路径（本机）
        private string limitLower;
        private string idLower;
        private LimitUnit upLimitObj;
        private LimitUnit lowLimitObj;
        /// <summary>
        /// Constructors default this to 1. SaveToXML treats 0 as owner-prefixed names and 1 as
        /// writing full limit definitions, and LoadFromXML falls back to 0 when the attribute does
        /// not parse.
        /// </summary>
        private int style;

        public LimitMap()
        {
            style = 1;
        }

        public LimitMap(string hostingSignal)
        {
            style = 1;
            this.signalName = hostingSignal;
        }
        public LimitMap(string hostingSignal, string dataSourceGUID)
        {
            style = 1;
            this.signalName = hostingSignal;
            this.signalGUID = dataSourceGUID;
        }

        public string SignalName
        {
            get { return this.signalName; }
            set { this.signalName = value; }
        }
        public string SignalGUID
        {
            get { return this.signalGUID; }
            set { this.signalGUID = value; }
        }
        public string UpLimit
        {
            get { return this.limitUpper; }
            set { this.limitUpper = value; }
        }
        public string UpID
        {
            get { return idUpper; }
            set { idUpper = value; }
        }
        public string PCPathUpper
        {
            get { return this.pcPathUpper; }
            set { this.pcPathUpper = value; }
        }

        public string LowLimit
        {
            get { return this.limitLower; }
            set { this.limitLower = value; }
        }
        public string LowID
        {
            get { return idLower; }
            set { idLower = value; }
        }
        public string PCPathLower
        {
            get { return this.pcPathLower; }
            set { this.pcPathLower = value; }
        }

        public LimitUnit UpperBoundary
        {
            get { return upLimitObj; }
            set
            {
                // The body runs only when a different value is assigned. Reassigning the object
                // already attached therefore does not refresh the copied name, id and path, even
                // if that object's own values have changed since.
                if (upLimitObj != value)
                {
                    this.upLimitObj = value;
                    if (upLimitObj != null)
                    {
                        limitUpper = this.upLimitObj.LimitName;
                        idUpper = upLimitObj.guid;
                        this.pcPathUpper = upLimitObj.SourcePath;
                    }
                    else
                    {
                        // Clearing the boundary also clears the copied strings, so the save
                        // methods then skip this side entirely.
                        limitUpper = null;
                        idUpper = null;
                        pcPathUpper = null;
                    }
                }
            }
        }

        public LimitUnit LowerBoundary
        {
            get { return this.lowLimitObj; }
            set
            {
                if (lowLimitObj != value)
                {
                    lowLimitObj = value;
                    if (lowLimitObj != null)
                    {
                        this.limitLower = lowLimitObj.LimitName;
                        this.idLower = lowLimitObj.guid;
                        pcPathLower = lowLimitObj.SourcePath;
                    }
                    else
                    {
                        limitLower = null;
                        idLower = null;
                        pcPathLower = null;
                    }
                }
            }
        }
        public int MapStyle
        {
            get { return this.style; }
            set
            {
                if (style != value)
                {
                    style = value;
                }
            }
        }

        
        /// <summary>
        /// A limit is written only when its name string is non-null, whether or not a LimitUnit
        /// object is attached.
        /// </summary>
        public void SaveToXML(XmlNode mappingRoot, string ownerCSAName,XmlNode limCollNode)
        {
            XmlNode node = Utils.AddAndReturnChild(mappingRoot, CommonConstant.limit_limitmap, "");

            Utils.AddAttribute(node, "MapStyle", this.style);
            XmlNode subnode = Utils.AddAndReturnChild(node, "HostingSignal", this.signalName);
            Utils.AddAttribute(subnode, "HostingSignalGUID", this.signalGUID);

            if (limitUpper != null)
            {
                string upperLimitName = null;
                // Example: owner CSA1 and limit L1 give CSA1$L1. With a null or empty owner the
                // format yields $L1, and Substring(1) drops the leading dollar sign to leave L1.
                if (this.style == 0)
                {
                    upperLimitName = string.Format("{0}${1}", ownerCSAName, this.UpLimit);
                    if (string.IsNullOrEmpty(ownerCSAName))
                    {
                        upperLimitName = upperLimitName.Substring(1);
                    }
                }
                else
                {
                    upperLimitName = this.UpLimit;
                }
                XmlNode upperLimitSubNode =Utils.AddAndReturnChild(node, "UpperLimit", upperLimitName);
                Utils.AddAttribute(upperLimitSubNode, CommonConstant.limit_id, this.UpID);

                // Only style 1 writes the limit definition. Any other non-zero style writes the
                // plain name and adds nothing to limCollNode.
                if (this.style == 1)
                {
                    RenderLimitNode(limCollNode, this.UpperBoundary);
                }
            }

            if (limitLower != null)
            {
                string lowerLimitName=null;
                if (this.style == 0)
                {
                    lowerLimitName = string.Format("{0}${1}", ownerCSAName, this.LowLimit);
                    if (string.IsNullOrEmpty(ownerCSAName))
                    {
                        lowerLimitName = lowerLimitName.Substring(1);
                    }
                }
                else
                {
                    lowerLimitName = this.LowLimit;
                }
                XmlNode lowerLimitSubnode = Utils.AddAndReturnChild(node, "LowerLimit",lowerLimitName);
                Utils.AddAttribute(lowerLimitSubnode, CommonConstant.limit_id, this.LowID);

                if (this.style == 1)
                {
                    RenderLimitNode(limCollNode, this.LowerBoundary);
                }
            }
        }

        /// <summary>
        /// Names are written unprefixed whatever the style, and no limit definitions are rendered.
        /// </summary>
        public void SaveToXML(XmlNode mappingRoot)
        {
            XmlNode node = Utils.AddAndReturnChild(mappingRoot, CommonConstant.limit_limitmap, "");

            Utils.AddAttribute(node, "MapStyle", this.style);
            XmlNode subnode = Utils.AddAndReturnChild(node, "HostingSignal", this.signalName);
            Utils.AddAttribute(subnode, "HostingSignalGUID", this.signalGUID);

            if (limitUpper != null)
            {
                string upperLimitName = this.UpLimit;
                XmlNode upperLimitSubNode = Utils.AddAndReturnChild(node, "UpperLimit", upperLimitName);
                Utils.AddAttribute(upperLimitSubNode, CommonConstant.limit_id, this.UpID);
            }

            if (limitLower != null)
            {
                string lowerLimitName = this.LowLimit;
                XmlNode lowerLimitSubnode = Utils.AddAndReturnChild(node, "LowerLimit", lowerLimitName);
                Utils.AddAttribute(lowerLimitSubnode, CommonConstant.limit_id, this.LowID);
            }
        }

        /// <summary>
        /// Appends lim to the collection unless a child already carries the same name and id
        /// attributes, so a limit shared by several maps is written only once.
        /// </summary>
        private void RenderLimitNode(XmlNode limCollNode, LimitUnit lim)
        {
            if (lim == null) return;
            bool hasLim = false;
            XmlNodeList nodeList = limCollNode.ChildNodes;  
            if (nodeList != null && nodeList.Count>0)
            {
                foreach(XmlNode node in nodeList)
                {
                    string limName = Utils.GetAttrValue(node, CommonConstant.limit_name);
                    string id = Utils.GetAttrValue(node, CommonConstant.limit_id);
                    if (limName == lim.LimitName && lim.guid==id)
                    {
                        hasLim = true;
                        break;
                    }
                }
            }

            if (!hasLim)
            {
                XmlNode fileNode = Utils.AddAndReturnChild(limCollNode, CommonConstant.limit, "");

                // 对CSA来说，上下限实例只要唯一,而且对象拥有者一定为LimitGlobal，那么上下限对象在保存时候只需要将Contents 路径标识为CSA_LimitGlobal
                int begin;
                _SpectrumScalingType scalingType;
                ComplexPart part;
                // The three values returned by BeginSave must be handed unchanged to
                // EndSaveCSharpe once SaveToXML has run, so the three calls have to stay in this
                // order.
                lim.BeginSave(out begin, out scalingType, out part);

                lim.SaveToXML(fileNode, false);

                lim.EndSaveCSharpe(begin, scalingType, part);
            }
        }

        /// <summary>
        /// 根据服务器端Cfg.xml中的节点指针创建限值映射对象
        /// </summary>
        public void LoadFromXML(XmlNode mapNode)
        {
            string str = Utils.GetAttrValue(mapNode, "MapStyle");
            try
            {
                // Convert.ToInt32 throws on non-numeric text, and the catch turns that into style
                // 0 instead of failing the load.
                this.style = Convert.ToInt32(str);
            }
            catch
            {
                this.style = 0;
            }

            // 获取宿主节点信息
            Utils.ReadChild(mapNode, "HostingSignal", ref this.signalName);
            XmlNode subnode = mapNode.SelectSingleNode("HostingSignal");
            Utils.ReadAttribute(subnode, "HostingSignalGUID", ref this.signalGUID);

            // CSA-LimitGlobal/CSA-LimitLocal中所有对象使用的名称
            XmlNode nodeLimitCurve = mapNode.ParentNode.NextSibling;

            // 获取上限节点信息
            Utils.ReadChild(mapNode, "UpperLimit", ref this.limitUpper);
            // 初始化上限对象
            XmlNode upNameNode= mapNode.SelectSingleNode("UpperLimit");
            // Candidate limits are taken from the node that follows this map's parent. Each child
            // is fully loaded into a new LimitUnit before its limitName and guid are compared
            // exactly, and the first match becomes the boundary. With no match, UpperBoundary
            // keeps its previous value while limitUpper and idUpper hold what was just read.
            if (upNameNode != null)
            {
                Utils.ReadAttribute(upNameNode, CommonConstant.limit_id, ref idUpper);
                if (nodeLimitCurve != null)//在CSA-LimitGlobal/CSA-LimitLocal节点下查找已保存的限值对象
                {
                    foreach (XmlNode child in nodeLimitCurve.ChildNodes)
                    {
                        LimitUnit limitUnit = new LimitUnit(100);
                        limitUnit.LoadFromXML(child);
                        if (limitUnit.limitName == this.limitUpper&&limitUnit.guid ==this.idUpper)
                        {
                            this.UpperBoundary = limitUnit;
                            break;
                        }
                    }
                }
            }

            // 获取下限节点信息
            Utils.ReadChild(mapNode, "LowerLimit", ref this.limitLower);
            // 初始化下限对象
            XmlNode lowNameNode = mapNode.SelectSingleNode("LowerLimit");
            // The lower limit uses the same lookup, and the candidate children are scanned again
            // from the first one.
            if (lowNameNode != null)
            {
                Utils.ReadAttribute(lowNameNode, CommonConstant.limit_id, ref idLower);
                if (nodeLimitCurve != null)
                {
                    foreach (XmlNode child in nodeLimitCurve.ChildNodes)
                    {
                        LimitUnit limitUnit = new LimitUnit(100);
                        limitUnit.LoadFromXML(child);
                        if (limitUnit.limitName == this.limitLower && limitUnit.guid == this.idLower)
                        {
                            this.LowerBoundary = limitUnit;
                            break;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Writes one block framed by begin and end flag lines, each line holding a key, the
        /// separator and a value. Both id lines use the same key, so LoadFromCSV tells them apart
        /// only by whether they come after the upper or the lower name line.
        /// </summary>
        public void SaveToCSV(StreamWriter writer, NumberFormatInfo numberFormatInfo, string separator)
        {
            writer.WriteLine(CommonConstant.LimitMapBeginFlag);
            //MapStyle
            writer.WriteLine(string.Format("MapStyle{0}{1}", separator, style));
            //HostingSignal
            writer.WriteLine("HostingSignal" + separator + signalName);
            writer.WriteLine("HostingSignalGUID" + separator + signalGUID);
            if (limitUpper != null)
            {
                    writer.WriteLine("UpperLimit" + separator + UpLimit);
                    writer.WriteLine(CommonConstant.limit_id + separator + UpID);
            }
            if (limitLower != null)
            {
                    writer.WriteLine("LowerLimit" + separator + LowLimit);
                    writer.WriteLine(CommonConstant.limit_id + separator + LowID);
            }
            writer.WriteLine(CommonConstant.LimitMapEndFlag);
        }

        /// <summary>
        /// 根据读取的文本内容返回相应的 中间变量
        /// </summary>
        /// <param name="contentList">内容列表</param>
        /// <param name="separator">分隔符</param>
        /// <param name="limitList">该限值映射对象所对应数据源的限值集合</param>
        /// <returns>中间变量</returns>
        public static LimitMap LoadFromCSV(List<string> contentList, string separator, List<LimitUnit> limitList)
        {
            // Returns null when the list is null or empty, or when either flag line is absent.
            if (contentList == null || contentList.Count == 0
                    || !contentList.Contains(CommonConstant.LimitMapBeginFlag)
                    || !contentList.Contains(CommonConstant.LimitMapEndFlag)) return null;
            // Only the first block is read. Example: with flags at indexes 2 and 7, GetRange
            // copies the lines at 3 to 6, then RemoveRange deletes the 6 lines starting at 2 from
            // the caller's list, so repeated calls consume successive blocks. If the end flag
            // comes before the begin flag the count is negative, and GetRange throws.
            int beginFlagIndex = contentList.IndexOf(CommonConstant.LimitMapBeginFlag);
            int endFlagIndex = contentList.IndexOf(CommonConstant.LimitMapEndFlag);
            List<string> lstTemp = contentList.GetRange(beginFlagIndex + 1, endFlagIndex - beginFlagIndex - 1);
            contentList.RemoveRange(beginFlagIndex, endFlagIndex - beginFlagIndex + 1);
            LimitMap limitMap = new LimitMap();
            bool isValid = false;
            foreach (var l in lstTemp)
            {
                // Surrounding quotes are trimmed and only the first character of separator splits
                // the line. A recognized key with no separator after it yields a single cell, and
                // reading cell[1] then throws.
                var cell = l.Trim('\"').Split(separator[0]);
                if (cell == null || cell.Length == 0) return null;
                if (cell[0].Equals("MapStyle"))
                {
                    // int.Parse throws on non-numeric text. Going through MapStyle rather than the
                    // field changes nothing, because the setter only stores the value.
                    limitMap.MapStyle = int.Parse(cell[1]);
                }
                else if (cell[0].Equals("HostingSignal"))
                {
                    limitMap.signalName = cell[1];
                }
                else if (cell[0].Equals("HostingSignalGUID"))
                {
                    limitMap.signalGUID = cell[1];
                }
                else if (cell[0].Equals("UpperLimit"))
                {
                    limitMap.UpLimit = cell[1];
                }
                else if (cell[0].Equals("LowerLimit"))
                {
                    limitMap.LowLimit = cell[1];
                }
                else if (cell[0].Equals(CommonConstant.limit_id))
                {
                    // Any id line marks the block valid, even one assigned to neither side. A
                    // block with names but no id lines returns null.
                    isValid = true;
                    // The id line belongs to the upper side until the lower name has been read.
                    if (!string.IsNullOrEmpty(limitMap.UpLimit) && string.IsNullOrEmpty(limitMap.LowLimit))
                    {
                        limitMap.UpID = cell[1];
                        // The guid is matched case-insensitively against limitList. When no match
                        // is found the boundary stays null, and the name and id just read remain.
                        limitMap.UpperBoundary = FindLimitByGuid(limitMap.UpID);
                    }
                    else if (!string.IsNullOrEmpty(limitMap.LowLimit))
                    {
                        limitMap.LowID = cell[1];
                        limitMap.LowerBoundary = FindLimitByGuid(limitMap.LowID);
                    }
                }
            }
            return isValid ? limitMap : null;
            // Both guids are lower-cased before comparing. A null limitList, or a limit whose guid
            // is null, makes the lookup throw.
            LimitUnit FindLimitByGuid(string limitGuid) => limitList.FirstOrDefault(limit => limit.guid.ToLower() == limitGuid.ToLower());
        }

        /// <summary>
        /// Both clones share the same LimitUnit objects rather than copies of them.
        /// </summary>
        public object Clone()
        {
            // Fields are copied directly instead of through UpperBoundary and LowerBoundary, so
            // name, id and path strings that no longer match the attached objects are copied
            // exactly as they are.
            LimitMap limitMap = new LimitMap(this.signalName, this.signalGUID);
            limitMap.style = this.style;
            limitMap.idLower = this.idLower;
            limitMap.idUpper = this.idUpper;
            limitMap.limitLower = this.limitLower;
            limitMap.limitUpper = this.limitUpper;
            limitMap.pcPathLower = pcPathLower;
            limitMap.pcPathUpper = pcPathUpper;
            limitMap.lowLimitObj = this.lowLimitObj;
            limitMap.upLimitObj = this.upLimitObj;
            return limitMap;
        }
    }
    #endregion
}
