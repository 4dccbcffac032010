using System.Xml;
using System.Collections.Generic;

namespace Common
{
    /// <summary> 每个记录点属性: the SavePointAttribute records of SaveConfig.SavePointsConfig. </summary>
    public class SavePACollection : List<SavePointAttribute>
    {
        /// <summary> Element of one record under the node given to SaveToXML. </summary>
        private const string elem_PointAttr = "PointAttr";

        /// <summary>
        /// Writes one PointAttr child per record, in list order. The reserved fields are not
        /// written.
        /// </summary>
        public void SaveToXML(XmlNode node)
        {
            foreach (SavePointAttribute attr in this)
            {
                XmlNode attrNode = Utils.AddAndReturnChild(node, elem_PointAttr);
                Utils.AddChild(attrNode, CommonConstant.saa_nSignalType, attr.nSignalType);
                Utils.AddChild(attrNode, CommonConstant.saa_nAttributeNum, attr.nAttributeNum);
                Utils.AddChild(attrNode, CommonConstant.saa_curval, attr.curval);
                Utils.AddChild(attrNode, CommonConstant.saa_max, attr.max);
                Utils.AddChild(attrNode, CommonConstant.saa_min, attr.min);
                Utils.AddChild(attrNode, CommonConstant.saa_peak, attr.peak);
                Utils.AddChild(attrNode, CommonConstant.saa_avr, attr.avr);
                Utils.AddChild(attrNode, CommonConstant.saa_rms, attr.rms);
                Utils.AddChild(attrNode, CommonConstant.saa_Leq, attr.Leq);
                Utils.AddChild(attrNode, CommonConstant.saa_Lmax, attr.Lmax);
                Utils.AddChild(attrNode, CommonConstant.saa_peakfreq, attr.peakfreq);
            }
        }

        /// <summary>
        /// Replaces the records with the PointAttr children of node, in document order. A missing
        /// field element leaves that field 0.
        /// </summary>
        public void LoadFromXML(XmlNode node)
        {
            Clear();
            foreach (XmlNode attrNode in node.SelectNodes(elem_PointAttr))
            {
                SavePointAttribute attr = new SavePointAttribute();
                Utils.ReadChild(attrNode, CommonConstant.saa_nSignalType, ref attr.nSignalType);
                Utils.ReadChild(attrNode, CommonConstant.saa_nAttributeNum, ref attr.nAttributeNum);
                Utils.ReadChild(attrNode, CommonConstant.saa_curval, ref attr.curval);
                Utils.ReadChild(attrNode, CommonConstant.saa_max, ref attr.max);
                Utils.ReadChild(attrNode, CommonConstant.saa_min, ref attr.min);
                Utils.ReadChild(attrNode, CommonConstant.saa_peak, ref attr.peak);
                Utils.ReadChild(attrNode, CommonConstant.saa_avr, ref attr.avr);
                Utils.ReadChild(attrNode, CommonConstant.saa_rms, ref attr.rms);
                Utils.ReadChild(attrNode, CommonConstant.saa_Leq, ref attr.Leq);
                Utils.ReadChild(attrNode, CommonConstant.saa_Lmax, ref attr.Lmax);
                Utils.ReadChild(attrNode, CommonConstant.saa_peakfreq, ref attr.peakfreq);
                Add(attr);
            }
        }
    }
}
