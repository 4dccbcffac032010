/*
 * Holds a per-channel hardware configuration table, a header plus one element per channel, and
 * converts it to and from three forms: a flat binary DSP buffer, an XML subtree and an interop
 * wrap struct. The binary export and import walk the header first and then each element in array
 * order. They share one running offset that every field write or read advances, so the field order
 * in Export2DSPFormat and ImportFormDSPFormat must stay identical. XML save writes a header node
 * and an elements node with one child per channel. XML load reads them back by the same tag names
 * and leaves values as they are where a node is absent.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Common
{
    /// <summary>
    /// The array length decides how many elements Export2DSPFormat and SaveToXML write, while
    /// importing from DSP format takes the count from the header instead.
    /// </summary>
    [Serializable]
    public class SpiderChannelTable : IXmlSerializer, ILoggable
    {
        /// <summary>
        /// The header is written before the elements in both the binary and XML forms, and its
        /// nTotalChannelNum sets the element count when importing from DSP format.
        /// </summary>
        public ChannelTableHeader ChannelHeader;

        [XmlArray]
        public SpiderChannelTableElem[] ChannelTableElems;

        /// <summary>
        /// Sizes the table by CommonConstant.CHAN_NUM and numbers each element by its array
        /// position.
        /// </summary>
        public SpiderChannelTable()
        {
            ChannelHeader = new ChannelTableHeader();
            ChannelHeader.Initialize();
            ChannelTableElems = new SpiderChannelTableElem[CommonConstant.CHAN_NUM];
            for (int i = 0; i < ChannelTableElems.Length; i++)
            {
                ChannelTableElems[i] = new SpiderChannelTableElem();
                // Initialize resets nChannelID to 0, so the ID must be assigned after it; swapping
                // these two lines would leave every channel with ID 0.
                ChannelTableElems[i].Initialize();
                ChannelTableElems[i].nChannelID = i;
            }
        }

        /// <summary>
        /// Fills a new array of the same length by assigning each element. Since
        /// SpiderChannelTableElem is a struct, each slot gets its own copy of the element's fields,
        /// so assigning a field of an element in one table does not touch the other table.
        /// </summary>
        public SpiderChannelTable(SpiderChannelTable sct)
        {
            ChannelHeader = sct.ChannelHeader;
            ChannelTableElems = new SpiderChannelTableElem[sct.ChannelTableElems.Length];
            for (int i = 0; i < sct.ChannelTableElems.Length; i++)
            {
                ChannelTableElems[i] = sct.ChannelTableElems[i];
            }
        }

        /// <summary>
        /// Goes through the copy constructor above, so it follows the same copying rules.
        /// </summary>
        public SpiderChannelTable Clone()
        {
            return new SpiderChannelTable(this);
        }

        /// <summary>
        /// Works like the default constructor for channelNum channels, and also stores that count
        /// in nTotalChannelNum so the header count and array length agree. Example: channelNum 4
        /// gives elements with IDs 0 to 3 and nTotalChannelNum 4.
        /// </summary>
        public SpiderChannelTable(int channelNum)
        {
            ChannelHeader = new ChannelTableHeader();
            ChannelHeader.Initialize();
            ChannelHeader.nTotalChannelNum = channelNum;
            ChannelTableElems = new SpiderChannelTableElem[channelNum];
            for (int i = 0; i < channelNum; i++)
            {
                ChannelTableElems[i] = new SpiderChannelTableElem();
                ChannelTableElems[i].Initialize();
                ChannelTableElems[i].nChannelID = i;
            }
        }

        /// <summary>
        /// Writes the header and then every element in array order, each call advancing the shared
        /// offset past what it wrote. ImportFormDSPFormat reads this layout back but takes the
        /// element count from the header, so nTotalChannelNum should equal the array length when
        /// exporting.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            ChannelHeader.Export2DSPFormat(ref offset, buffer);
            foreach (var channelTableElem in ChannelTableElems)
            {
                channelTableElem.Export2DSPFormat(ref offset, buffer);
            }
        }

        public void SaveToXML(XmlNode hardwareNode)
        {
            // The header and the element list become two sibling children of hardwareNode, under
            // the tag names that LoadFromXML looks up.
            XmlNode channelHeaderNode = Utils.AddAndReturnChild(hardwareNode, CommonConstant.elem_HardwareInfoHeader, string.Empty);
            ChannelHeader.SaveToXML(channelHeaderNode);
            XmlNode channelElementsNode = Utils.AddAndReturnChild(hardwareNode, CommonConstant.elem_HardwareInfoElements, string.Empty);
            for (int i = 0; i < ChannelTableElems.Length; i++)
            {
                SpiderChannelTableElem channelElem = ChannelTableElems[i];
                // Each element gets its own child under the elements node, in array order; the
                // header variable is only reused to hold that new child.
                channelHeaderNode = Utils.AddAndReturnChild(channelElementsNode, CommonConstant.elem_HardwareInfoChannelElement, string.Empty);
                channelElem.SaveToXML(channelHeaderNode);
            }
        }

        /// <summary>
        /// Reads back what SaveToXML wrote. When the XML has fewer channel nodes than the array,
        /// the extra elements keep their current values, because the array is never shrunk.
        /// </summary>
        public void LoadFromXML(XmlNode hardwareNode)
        {
            XmlNode channelHeaderNode = hardwareNode.SelectSingleNode(CommonConstant.elem_HardwareInfoHeader);
            if (channelHeaderNode != null)
            {
                ChannelHeader.LoadFromXML(channelHeaderNode);
            }

            XmlNode channelElementsNode = hardwareNode.SelectSingleNode(CommonConstant.elem_HardwareInfoElements);
            if (channelElementsNode != null)
            {
                XmlNodeList channelTableElemNodes = channelElementsNode.SelectNodes(CommonConstant.elem_HardwareInfoChannelElement);
                if (channelTableElemNodes != null)
                {
                    // The element count comes from the XML, not the array: the array grows to hold
                    // more channel nodes, whose new slots hold default structs.
                    if (channelTableElemNodes.Count > ChannelTableElems.Length) Array.Resize(ref ChannelTableElems, channelTableElemNodes.Count);
                    // Channel nodes are applied by position, so the i-th XML node overwrites
                    // ChannelTableElems[i] whatever ChannelID is stored inside it.
                    for (int i = 0; i < channelTableElemNodes.Count; i++)
                    {
                        XmlNode channelNode = channelTableElemNodes[i];
                        // Indexing the array calls LoadFromXML on the stored struct itself, so the
                        // loaded values stay in the array rather than in a copy.
                        ChannelTableElems[i].LoadFromXML(channelNode);
                    }
                }
            }
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reads the header first, because its nTotalChannelNum decides how many elements follow in
        /// the buffer.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            ChannelHeader.ImportFormDSPFormat(ref offset, dspModule);
            // When the count differs, a fresh array of default structs replaces the old one and
            // every slot is then filled from the buffer; when it matches, the existing elements
            // are overwritten in place. Example: a header count of 8 against a 16-slot array gives
            // a new 8-slot array and eight element reads.
            if (ChannelHeader.nTotalChannelNum != ChannelTableElems.Length) ChannelTableElems = new SpiderChannelTableElem[ChannelHeader.nTotalChannelNum];
            for (int i = 0; i < ChannelHeader.nTotalChannelNum; i++)
            {
                ChannelTableElems[i].ImportFormDSPFormat(ref offset, dspModule);
            }
        }
    }

    /// <summary>
    /// Holds one channel's settings, convertible to and from the interop wrap, the binary DSP
    /// layout and XML. Being a struct, it is copied on assignment, which the table's copy
    /// constructor relies on.
    /// </summary>
    [Serializable]
    public struct SpiderChannelTableElem : IXmlSerializer, IBinarylSerializer, ICloneable, IInitialize, ILoggable
    {
        public int nChannelID;
        public int nInputRange;
        public int nChannelStatus;

        public float fHighPassFreq;
        public float fCalibGain;
        public float fCalibOffset;

        public AoUnitDSP Unit;
        public AoQuantityDSP Quantity;
        public AoPhysicalDimensionDSP PhysicalDimension;

        public float fSensitivity;
        public float fFlagIntDiff;
        public int nChannelType;
        public float fWeighting;
        public float nReserved0;
        public int nReserved1;

        /// <summary>
        /// Label travels outside the wrap struct. SetChannelTableElem takes it as a separate byte
        /// array, and the binary form stores it in a MAX_STR_LEN field at the end of the element.
        /// </summary>
        public string Label;

        /// <summary>
        /// Builds the element from the wrap plus three byte arrays for the label, unit name and
        /// quantity name; each byte array is turned into a string with Utils.Bytes2String.
        /// </summary>
        public void SetChannelTableElem(SpiderChannelTableElemWrap wrap, byte[] label, byte[] unitName, byte[] quantityName)
        {
            Label = Utils.Bytes2String(label);
            nChannelID = wrap.nChannelID;
            nInputRange = wrap.nInputRange;
            nChannelStatus = wrap.nChannelStatus;
            fHighPassFreq = wrap.fHighPassFreq;
            fCalibGain = wrap.fCalibGain;
            fCalibOffset = wrap.fCalibOffset;
            Unit = new AoUnitDSP(wrap.unit, Utils.Bytes2String(unitName));
            Quantity = new AoQuantityDSP(wrap.quantity, Utils.Bytes2String(quantityName));
            // PhysicalDimension is built from the wrap alone, with no name string, unlike Unit and
            // Quantity.
            PhysicalDimension = new AoPhysicalDimensionDSP(wrap.phydimension);
            fSensitivity = wrap.fSensitivity;
            fFlagIntDiff = wrap.fFlagIntDiff;
            nChannelType = wrap.nChannelType;
            fWeighting = wrap.fWeighting;
            nReserved0 = wrap.nReserved0;
            nReserved1 = wrap.nReserved1;
        }

        /// <summary>
        /// Reverses SetChannelTableElem for the numeric fields, and Label is not part of the
        /// returned wrap. PhysicalDimension is assigned directly, while Unit and Quantity go
        /// through their own Wrap properties.
        /// </summary>
        public SpiderChannelTableElemWrap WrapElem
        {
            get
            {
                return new SpiderChannelTableElemWrap()
                {
                    fCalibGain = fCalibGain,
                    fCalibOffset = fCalibOffset,
                    fFlagIntDiff = fFlagIntDiff,
                    fHighPassFreq = fHighPassFreq,
                    fSensitivity = fSensitivity,
                    nChannelID = nChannelID,
                    nChannelStatus = nChannelStatus,
                    nInputRange = nInputRange,
                    phydimension = PhysicalDimension,
                    quantity = Quantity.WrapQuantity,
                    unit = Unit.WrapUnit,
                    nChannelType = nChannelType,
                    fWeighting = fWeighting,
                    nReserved0 = nReserved0,
                    nReserved1 = nReserved1
                };
            }
        }

        /// <summary>
        /// Gives the byte count of one element in DSP format. The 12 covers the three leading ints
        /// at four bytes each. The 36 covers the nine later four-byte scalars: fHighPassFreq,
        /// fCalibGain, fCalibOffset, fSensitivity, fFlagIntDiff, nChannelType, fWeighting,
        /// nReserved0 and nReserved1. The three nested sizes and MAX_STR_LEN for Label are added,
        /// so a new field means changing this sum and both binary methods.
        /// </summary>
        public int Size
        {
            get
            {
                return 12 + 36 + Unit.Size + Quantity.Size + PhysicalDimension.Size + CommonConstant.MAX_STR_LEN;
            }
        }
        /// <summary>
        /// Field order here defines the binary layout and must match ImportFormDSPFormat line for
        /// line, since every write advances offset.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            Utils.WriteBuffer(buffer, ref offset, nChannelID);
            Utils.WriteBuffer(buffer, ref offset, nInputRange);
            Utils.WriteBuffer(buffer, ref offset, nChannelStatus);
            Utils.WriteBuffer(buffer, ref offset, fHighPassFreq);
            Utils.WriteBuffer(buffer, ref offset, fCalibGain);
            Utils.WriteBuffer(buffer, ref offset, fCalibOffset);
            Unit.Export2DSPFormat(ref offset, buffer);
            Quantity.Export2DSPFormat(ref offset, buffer);
            PhysicalDimension.Export2DSPFormat(ref offset, buffer);
            Utils.WriteBuffer(buffer, ref offset, fSensitivity);
            Utils.WriteBuffer(buffer, ref offset, fFlagIntDiff);
            Utils.WriteBuffer(buffer, ref offset, nChannelType);
            Utils.WriteBuffer(buffer, ref offset, fWeighting);
            Utils.WriteBuffer(buffer, ref offset, nReserved0);
            Utils.WriteBuffer(buffer, ref offset, nReserved1);
            // Label's characters go into a field sized by MAX_STR_LEN, matching the MAX_STR_LEN
            // bytes that ImportFormDSPFormat reads back.
            Utils.WriteBuffer(buffer, ref offset, Label.ToCharArray(), CommonConstant.MAX_STR_LEN);
        }

        /// <summary>
        /// Writes one child per field under node; the tag names, including "ChannelStatu", must
        /// match the ones LoadFromXML reads, or the value is not picked up on reload.
        /// </summary>
        public void SaveToXML(XmlNode node)
        {
            Utils.AddChild(node, "ChannelID", nChannelID);
            Utils.AddChild(node, "InputRange", nInputRange);
            Utils.AddChild(node, "ChannelStatu", nChannelStatus);
            Utils.AddChild(node, "HighPassFreq", fHighPassFreq);
            Utils.AddChild(node, "CalibGain", fCalibGain);
            Utils.AddChild(node, "CalibOffset", fCalibOffset);
            XmlNode elementNode = Utils.AddAndReturnChild(node, CommonConstant.Unit, "");
            Unit.SaveToXML(elementNode);
            elementNode = Utils.AddAndReturnChild(node, CommonConstant.Quantity, "");
            Quantity.SaveToXML(elementNode);
            elementNode = Utils.AddAndReturnChild(node, CommonConstant.PhysDim, "");
            PhysicalDimension.SaveToXML(elementNode);
            Utils.AddChild(node, "Sensitivity", fSensitivity);
            Utils.AddChild(node, "FlagIntDiff", fFlagIntDiff);
            Utils.AddChild(node, "ChannelType", nChannelType);
            Utils.AddChild(node, "Weighting", fWeighting);
            Utils.AddChild(node, "Reserved0", nReserved0);
            Utils.AddChild(node, "Reserved1", nReserved1);
            Utils.AddChild(node, "Label", Label);
        }

        public void LoadFromXML(XmlNode pNode)
        {
            Utils.ReadChild(pNode, "ChannelID", ref nChannelID);
            Utils.ReadChild(pNode, "InputRange", ref nInputRange);
            Utils.ReadChild(pNode, "ChannelStatu", ref nChannelStatus);
            Utils.ReadChild(pNode, "HighPassFreq", ref fHighPassFreq);
            Utils.ReadChild(pNode, "CalibGain", ref fCalibGain);
            Utils.ReadChild(pNode, "CalibOffset", ref fCalibOffset);
            // A missing Unit, Quantity or PhysDim node leaves that nested member unchanged.
            XmlNode elementNode = pNode.SelectSingleNode(CommonConstant.Unit);
            if (elementNode != null)
            {
                Unit.LoadFromXML(elementNode);
            }
            elementNode = pNode.SelectSingleNode(CommonConstant.Quantity);
            if (elementNode != null)
            {
                Quantity.LoadFromXML(elementNode);
            }
            elementNode = pNode.SelectSingleNode(CommonConstant.PhysDim);
            if (elementNode != null)
            {
                PhysicalDimension.LoadFromXML(elementNode);
            }
            Utils.ReadChild(pNode, "Sensitivity", ref fSensitivity);
            Utils.ReadChild(pNode, "FlagIntDiff", ref fFlagIntDiff);
            Utils.ReadChild(pNode, "ChannelType", ref nChannelType);
            Utils.ReadChild(pNode, "Weighting", ref fWeighting);
            Utils.ReadChild(pNode, "Reserved0", ref nReserved0);
            Utils.ReadChild(pNode, "Reserved1", ref nReserved1);
            Utils.ReadChild(pNode, "Label", ref Label);
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reads the fields in the same order Export2DSPFormat writes them, advancing offset after
        /// each.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            Utils.ReadBuffer(dspModule, ref offset, ref nChannelID);
            Utils.ReadBuffer(dspModule, ref offset, ref nInputRange);
            Utils.ReadBuffer(dspModule, ref offset, ref nChannelStatus);
            Utils.ReadBuffer(dspModule, ref offset, ref fHighPassFreq);
            Utils.ReadBuffer(dspModule, ref offset, ref fCalibGain);
            Utils.ReadBuffer(dspModule, ref offset, ref fCalibOffset);
            Unit.ImportFormDSPFormat(ref offset, dspModule);
            Quantity.ImportFormDSPFormat(ref offset, dspModule);
            PhysicalDimension.ImportFormDSPFormat(ref offset, dspModule);
            Utils.ReadBuffer(dspModule, ref offset, ref fSensitivity);
            Utils.ReadBuffer(dspModule, ref offset, ref fFlagIntDiff);
            Utils.ReadBuffer(dspModule, ref offset, ref nChannelType);
            Utils.ReadBuffer(dspModule, ref offset, ref fWeighting);
            Utils.ReadBuffer(dspModule, ref offset, ref nReserved0);
            Utils.ReadBuffer(dspModule, ref offset, ref nReserved1);
            // Label is read as exactly MAX_STR_LEN bytes and converted with Bytes2String,
            // mirroring the field written by Export2DSPFormat.
            byte[] labelbuffer = new byte[CommonConstant.MAX_STR_LEN];
            Utils.ReadBuffer(dspModule, ref offset, labelbuffer);
            Label = Utils.Bytes2String(labelbuffer);
        }

        /// <summary>
        /// Assigns the scalars and Label directly, while Unit, Quantity and PhysicalDimension are
        /// rebuilt through their own copy constructors.
        /// </summary>
        public SpiderChannelTableElem(SpiderChannelTableElem scte)
        {
            nChannelID = scte.nChannelID;
            nInputRange = scte.nInputRange;
            nChannelStatus = scte.nChannelStatus;
            fHighPassFreq = scte.fHighPassFreq;
            fCalibGain = scte.fCalibGain;
            fCalibOffset = scte.fCalibOffset;
            Unit = new AoUnitDSP(scte.Unit);
            Quantity = new AoQuantityDSP(scte.Quantity);
            PhysicalDimension = new AoPhysicalDimensionDSP(scte.PhysicalDimension);
            fSensitivity = scte.fSensitivity;
            fFlagIntDiff = scte.fFlagIntDiff;
            nChannelType = scte.nChannelType;
            fWeighting = scte.fWeighting;
            nReserved0 = scte.nReserved0;
            nReserved1 = scte.nReserved1;
            Label = scte.Label;
        }

        /// <summary>
        /// Returns the copy boxed as object, as ICloneable requires, so callers cast it back to
        /// SpiderChannelTableElem.
        /// </summary>
        public object Clone()
        {
            return new SpiderChannelTableElem(this);
        }
        /// <summary>
        /// Sets a new channel's defaults; the table constructors call it and then set nChannelID,
        /// since this resets it to 0.
        /// </summary>
        public void Initialize()
        {
            nChannelID = 0;
            nInputRange = 0;
            nChannelStatus = 0x11;
            fHighPassFreq = 1.0f;
            fCalibGain = 0.0000011920929f;
            fCalibOffset = 0.0f;
            // Each nested member is constructed and then given its own Initialize call.
            Unit = new AoUnitDSP();
            Unit.Initialize();
            Quantity = new AoQuantityDSP();
            Quantity.Initialize();
            PhysicalDimension = new AoPhysicalDimensionDSP();
            PhysicalDimension.Initialize();
            fSensitivity = 1000.0f;
            fFlagIntDiff = 0.0f;
            nChannelType = 0;
            fWeighting = 0.0f;
            // Label starts empty rather than null, which the Label.ToCharArray call in
            // Export2DSPFormat needs.
            Label = string.Empty;
            nReserved0 = 10.0f;//new device must set reserved0 to 10.0f;
        }
    }
}
