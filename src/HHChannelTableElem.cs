/*
 * Carries one channel-table value, the sensitivity, and moves it between XML, a DSP byte buffer, a
 * wrapper object and copies. XML stores it in a child node named Sensitivity. The buffer form is
 * the float alone, whose byte count Size reports.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;
namespace Common
{
    public struct HHChannelTableElem : IXmlSerializer, IBinarylSerializer, ICloneable, IInitialize
    {
        public float fSensitivity;    // 实际灵敏度, 未考虑放大倍数

        public void SaveToXML(XmlNode node)
        {
            Utils.AddChild(node, "Sensitivity", fSensitivity);

        }
        public void LoadFromXML(XmlNode pNode)
        {
            Utils.ReadChild(pNode, "Sensitivity", ref fSensitivity);
        }
        /// <summary>
        /// Export and import both pass fSensitivity to Utils at the same offset, so an element
        /// exported at an offset is read back by importing at that offset.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            Utils.WriteBuffer(buffer, ref offset, fSensitivity);
        }
        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref fSensitivity);
        }
        public void SetChannelTableElem(HHChannelTableElemWrap wrap)
        {
            this.fSensitivity = wrap.fSensitivity;

        }
        public HHChannelTableElemWrap WrapElem
        {
            get
            {
                HHChannelTableElemWrap wrap = new HHChannelTableElemWrap();
                wrap.fSensitivity = this.fSensitivity;
                return wrap;
            }
        }
        public int Size
        {
            get
            {
                // sizeof(float) is 4, so a table of n elements takes 4n bytes in the DSP buffer.
                return sizeof(float);      // 每次写DSP的通道表的大小;
            }
        }
        /// <summary>
        /// Clone uses this copy constructor; since the struct holds only a float, the clone shares
        /// nothing with the source.
        /// </summary>
        public HHChannelTableElem(HHChannelTableElem cte)
        {
            this.fSensitivity = cte.fSensitivity;
        }
        public object Clone()
        {
            return new HHChannelTableElem(this);
        }

        public void Initialize()
        {
            // Initialize sets the default of 1000, overwriting any value already loaded.
            fSensitivity = 1000;
        }



    }


}
