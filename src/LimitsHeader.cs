/*
 * Keeps the header of a limit table and converts it both ways, field by field, between XML and the
 * LIMIT_HEAD structure. The constructor sets bUseFlag to 1 and nMaxLimitSeg to 100, and the other
 * fields start at 0. Three members are stored under names other than their own:
 * nTimeStatusLimitNum under the reserved2 tag and nReserved2, nEnableLimitDIO under the reserved3
 * tag and nReserved3, and reserved1 as nLimitActionType.
 */
using System;
using System.Xml;

namespace Common
{
    [Serializable]
    public class LimitsHeader
    {
        public int bUseFlag;
        public int nSegTotalNum;
        public int nMaxLimitSeg;
        public int nLimitTotalNum;
        public int reserved1;
        public int nTimeStatusLimitNum;
        public int nEnableLimitDIO;
        public int reserved4;

        public LimitsHeader()
        {
            bUseFlag = 1;
            nMaxLimitSeg = 100;
        }

        /// <summary>
        /// Writes the eight values under a new limit_header child of node, so they end up one level
        /// below the node passed in.
        /// </summary>
        public void SaveToXML(XmlNode node)
        {
            XmlNode limitHeaderNode = Utils.AddAndReturnChild(node, CommonConstant.limit_header, "");
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_useflag, bUseFlag, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_segtotal, nSegTotalNum, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_maxlimitseg, nMaxLimitSeg, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_limtotal, nLimitTotalNum, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_reserved1, reserved1, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_reserved2, nTimeStatusLimitNum, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_reserved3, nEnableLimitDIO, false);
            Utils.AddChild(limitHeaderNode, CommonConstant.limit_reserved4, reserved4, false);
        }

        /// <summary>
        /// Reads directly from node, not from a limit_header child, so callers must pass the header
        /// node that SaveToXML created rather than the parent they gave it.
        /// </summary>
        public void LoadFromXML(XmlNode node)
        {
            Utils.ReadChild(node, CommonConstant.limit_useflag, ref bUseFlag);
            Utils.ReadChild(node, CommonConstant.limit_segtotal, ref nSegTotalNum);
            Utils.ReadChild(node, CommonConstant.limit_maxlimitseg, ref nMaxLimitSeg);
            Utils.ReadChild(node, CommonConstant.limit_limtotal, ref nLimitTotalNum);
            Utils.ReadChild(node, CommonConstant.limit_reserved1, ref reserved1);
            Utils.ReadChild(node, CommonConstant.limit_reserved2, ref nTimeStatusLimitNum);
            Utils.ReadChild(node, CommonConstant.limit_reserved3, ref nEnableLimitDIO);
            Utils.ReadChild(node, CommonConstant.limit_reserved4, ref reserved4);
        }

        /// <summary>
        /// Pairs with ToStructure; both mappings must stay mirrored, or a round trip moves values
        /// between fields.
        /// </summary>
        public static LimitsHeader FromStructure(LIMIT_HEAD header)
        {
            LimitsHeader limitHead = new LimitsHeader();
            limitHead.bUseFlag = header.bFlag;
            limitHead.nSegTotalNum = header.nSegTotalNum;
            limitHead.nMaxLimitSeg = header.nMaxLimitSeg;
            limitHead.nLimitTotalNum = header.nLimitTotalNum;
            limitHead.reserved1 = header.nLimitActionType;
            limitHead.nTimeStatusLimitNum = header.nReserved2;
            limitHead.nEnableLimitDIO = header.nReserved3;
            limitHead.reserved4 = header.nReserved4;
            return limitHead;
        }

        public LIMIT_HEAD ToStructure()
        {
            LIMIT_HEAD header = new LIMIT_HEAD();
            header.bFlag = bUseFlag;
            header.nSegTotalNum = nSegTotalNum;
            header.nMaxLimitSeg = nMaxLimitSeg;
            header.nLimitTotalNum = nLimitTotalNum;
            header.nLimitActionType = reserved1;
            header.nReserved2 = nTimeStatusLimitNum;
            header.nReserved3 = nEnableLimitDIO;
            header.nReserved4 = reserved4;
            return header;
        }
    }
}
