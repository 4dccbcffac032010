/*
 * These types hold the channel configuration table, which is one header plus one element per
 * channel, and move it between four forms: the hardware XML schema, the "cht" XML schema, a flat
 * byte buffer for the DSP module, and the plain ChannelTableHeader/ChannelTableElem types. The
 * table-level methods delegate to the header first and then to each element in array order, so the
 * element order in the array is the channel order in every format. Loading fills only the elements
 * that already exist and never resizes the array, so the constructors fix the channel count. The
 * bit flags in nChannelStatus are decoded into input-mode strings for the UI and for the cht file.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Common
{
	/// <summary>
	/// 所有的通道信息
	/// </summary>
	 [Serializable]
	public class  CoCo80XChannelTable:IXmlSerializer
	{
			
		/// <summary>
		/// Loaded, saved, exported and imported before any element, so every serialized form starts
		/// with the header.
		/// </summary>
		public CoCo80XChannelTableHeader ChannelHeader;

        [XmlArray]
		public CoCo80XChannelTableElem[] ChannelTableElems;

        /// <summary>
		/// 从XML文件中加载
		/// </summary>
		/// <param name="hardwareNode"></param>
		public void LoadFromXML(XmlNode hardwareNode)
		{
			//Header is here
			XmlNode node=hardwareNode.SelectSingleNode(CommonConstant.elem_HardwareInfoHeader) ;
			// A missing header node leaves the current header values in place rather than
			// resetting them.
			if(node != null)
			{
				ChannelHeader.LoadFromXML(node);
			}
			XmlNode elementsNode=hardwareNode.SelectSingleNode(CommonConstant.elem_HardwareInfoElements) ;
			// Without an elements node, all channel elements keep their current values.
			if(elementsNode!= null)
			{
				XmlNodeList nodeList = elementsNode.SelectNodes(CommonConstant.elem_HardwareInfoChannelElement);
				if (nodeList != null) 
				{
					
					for (int j = 0; j < nodeList.Count; j++) 
					{

                        // The array is never grown: with 16 elements and 20 XML nodes, nodes 16 to
                        // 19 are ignored, and with 10 nodes, elements 10 to 15 keep their old
                        // values.
                        if (j < ChannelTableElems.Length)
                        {
                            XmlNode xNode = nodeList[j];
                            ChannelTableElems[j].LoadFromXML(xNode);
                        }
					}
				}

			}
		}

        /// <summary>
        /// 从cht文件中加载配置
        /// </summary>
        /// <param name="hardwareNode"></param>
        public void LoadFromChtXML(XmlNode hardwareNode)
        {            
            // The cht schema uses the literal names "ChannelHeader", "ChannelTableElems" and
            // "ChannelTableElem" instead of the CommonConstant element names, so the two load
            // paths only read files written by their matching save method.
            XmlNode node = hardwareNode.SelectSingleNode("ChannelHeader");
            if (node != null)
            {
                ChannelHeader.LoadFromChtXML(node);
            }            
            XmlNode elementsNode = hardwareNode.SelectSingleNode("ChannelTableElems");
            if (elementsNode != null)
            {
                XmlNodeList nodeList = elementsNode.SelectNodes("ChannelTableElem");
                if (nodeList != null)
                {
                    for (int j = 0; j < nodeList.Count; j++)
                    {
                        // Same rule as LoadFromXML: surplus nodes are skipped, and missing nodes
                        // leave elements unchanged.
                        if (j < ChannelTableElems.Length)
                        {
                            XmlNode xNode = nodeList[j];
                            ChannelTableElems[j].LoadFromChtXML(xNode);
                        }
                    }
                }
            }
        }
		/// <summary>
		/// 保存到XML文件中
		/// </summary>
		/// <param name="hardwareNode"></param>
		public void SaveToXML(XmlNode hardwareNode)
		{
			XmlNode node = Utils.AddAndReturnChild(hardwareNode, CommonConstant.elem_HardwareInfoHeader, string.Empty) ;
			ChannelHeader.SaveToXML(node);
			// Writes one child per array element, including elements that were never loaded, so a
			// later load gets back the same count.
			XmlNode tableNode = Utils.AddAndReturnChild(hardwareNode, CommonConstant.elem_HardwareInfoElements, string.Empty) ;
			for(int i=0; i<ChannelTableElems.Length; i++)
			{
				CoCo80XChannelTableElem tableElem = ChannelTableElems[i] ;
				node = Utils.AddAndReturnChild(tableNode, CommonConstant.elem_HardwareInfoChannelElement, string.Empty) ;
				tableElem.SaveToXML(node) ;
			}
		}

        /// <summary>
        /// 保存到cht XML文件中
        /// </summary>
        /// <param name="hardwareNode"></param>
        public void SaveToChtXML(XmlNode hardwareNode)
        {
            XmlNode node = Utils.AddAndReturnChild(hardwareNode, "ChannelHeader", string.Empty);
            ChannelHeader.SaveToChtXML(node);
            XmlNode tableNode = Utils.AddAndReturnChild(hardwareNode, "ChannelTableElems", string.Empty);
            for (int i = 0; i < ChannelTableElems.Length; i++)
            {
                CoCo80XChannelTableElem tableElem = ChannelTableElems[i];
                node = Utils.AddAndReturnChild(tableNode, "ChannelTableElem", string.Empty);
                tableElem.SaveToChtXML(node);
            }
        }
		/// <summary>
		/// 工程数据大小
		/// </summary>
		public int Size
		{
			get 
			{
				// Byte size of the DSP image written by Export2DSPFormat: the header size plus the
				// fixed element size times the channel count, for example header + 16 × elem.Size
				// for 16 channels.
				int size = ChannelHeader.Size;
				// A fresh element is used only for its Size, which does not depend on field values
				// apart from the nested Unit, Quantity and PhysicalDimension sizes.
				CoCo80XChannelTableElem elem =new CoCo80XChannelTableElem();
				int  cteSize = elem.Size;
				if (ChannelTableElems != null && ChannelTableElems.Length >0)
				{
					cteSize = cteSize * ChannelTableElems.Length;
				}
				return size + cteSize;
			}	
		}


        public CoCo80XChannelTable()
		{
           ChannelHeader = new CoCo80XChannelTableHeader(); 
           ChannelHeader.Initialize();
           // The array length comes from CommonConstant.CHAN_NUM, and each channel ID is set to
           // its index, so the UI label of element i defaults to "ch" + (i + 1).
           ChannelTableElems = new CoCo80XChannelTableElem[CommonConstant.CHAN_NUM];
           for (int i = 0; i < ChannelTableElems.Length; i++) 
           {
               ChannelTableElems[i] = new CoCo80XChannelTableElem();
               ChannelTableElems[i].Initialize();
               ChannelTableElems[i].nChannelID = i;
           }
		}
        /// <summary>
		/// 拷贝构造函数
		/// </summary>
		public CoCo80XChannelTable(CoCo80XChannelTable ct)
		{
			// The elements are structs, so the loop copies each element's value fields into a new
			// array of the same length as the source.
			ChannelHeader = ct.ChannelHeader;

			ChannelTableElems = new CoCo80XChannelTableElem[ct.ChannelTableElems.Length];

			for (int i = 0; i < ct.ChannelTableElems.Length; i++) 
			{
				ChannelTableElems[i] = ct.ChannelTableElems[i] ;
			}
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        public CoCo80XChannelTable(ChannelTableHeader cth, ChannelTableElem[] ctes)
        {
            // Converts from the plain table types, and the result has exactly as many channels as
            // ctes.
            ChannelHeader = new CoCo80XChannelTableHeader(cth);

            ChannelTableElems = new CoCo80XChannelTableElem[ctes.Length];

            for (int i = 0; i < ctes.Length; i++)
            {
                ChannelTableElems[i] = new CoCo80XChannelTableElem(ctes[i]);
            }
        }
        /// <summary>
        /// 数据拷贝
        /// </summary>
        /// <param name="ct"></param>
        public void CopyDataTo(ref CoCo80XChannelTable ct)
        {
            // When the ref argument is null, a full copy is created and handed back through the
            // ref; otherwise the existing object is overwritten in place and keeps its own array
            // length.
            if (ct == null)
            {
                ct = new CoCo80XChannelTable(this);
            }
            else
            {
                this.CopyDataTo(ct);
            }
        }

        public void CopyDataTo(CoCo80XChannelTable ct)
        {
            // Copies only the overlapping channels: if this table has 16 and ct has 8, elements 0
            // to 7 are copied and ct stays at 8.
            int channelCount = ct.ChannelTableElems.Length > this.ChannelTableElems.Length ? this.ChannelTableElems.Length : ct.ChannelTableElems.Length;
            ct.ChannelHeader = this.ChannelHeader;
            for (int i = 0; i < channelCount; i++)
            {
                ct.ChannelTableElems[i] = this.ChannelTableElems[i];
            }
        }

    

		/// <summary>
		/// 构造函数
		/// </summary>
        /// <param name="channelNum">通道数目</param>
		public CoCo80XChannelTable(int channelNum)
		{
		 
			ChannelHeader =  new CoCo80XChannelTableHeader() ;
			ChannelHeader.Initialize() ;
			// Keeps the header's channel count in step with the array length; a negative
			// channelNum makes the array allocation throw.
			ChannelHeader.nTotalChannelNum = channelNum ;
			ChannelTableElems = new CoCo80XChannelTableElem[channelNum];
			for (int i = 0; i < channelNum; i++)
			{
				ChannelTableElems[i] = new CoCo80XChannelTableElem() ;
				ChannelTableElems[i].Initialize() ;
				ChannelTableElems[i].nChannelID = i;
            }
        }

        /// <summary>
        /// Writes the header and then every element at offset, advancing offset past each one; the
        /// buffer must hold at least Size bytes from the starting offset.
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            ChannelHeader.Export2DSPFormat(ref offset, buffer);
            for (int i = 0; i < ChannelTableElems.Length; ++i)
                ChannelTableElems[i].Export2DSPFormat(ref offset, buffer);
        }
        /// <summary>
        /// Reads back in the same order as Export2DSPFormat and uses the current array length, so
        /// this table must have the same channel count as the one that was exported.
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            ChannelHeader.ImportFormDSPFormat(ref offset, dspModule);
            for (int i = 0; i < ChannelTableElems.Length; ++i)
                ChannelTableElems[i].ImportFormDSPFormat(ref offset, dspModule);
        
        }

    }

	/// <summary>
	/// 单个通道
	/// </summary>
	public struct CoCo80XChannelTableElem:IXmlSerializer,IBinarylSerializer,ICloneable,IInitialize
	{
		public int nChannelID;				/*通道编号，用于控制UI上通道显示的顺序*/
		public int nInputRange;				/*标定电压 */
		public int nChannelStatus;			/*通道状态 */
		public float fHighPassFreq;			/*高通频率 */
		public float fCalibGain;			/*标定增益 - 敏感系数E.U./Volt */
		public float fCalibOffset;			/*标定偏移 - 用于去除传感器工作电压*/
		public AoUnitDSP  Unit;                       /*单位名称*/
		public AoQuantityDSP Quantity;                  /*物理量名称*/
		public AoPhysicalDimensionDSP PhysicalDimension;       /*物理量纲*/
		public float fSensitivity;           /* Transducer Sensitivity Value */
		public float  fFlagIntDiff;			/*选择积分差分的标记位*/
        /// <summary>
        /// Stored in both XML formats and, as a fixed MAX_STR_LEN-byte block, in the DSP format.
        /// </summary>
        public string Label;   //通道标签，个人定义，用于标记传感器
        /// <summary>
        /// 增益系数，适用于类似93型号的插件系统
        /// </summary>
        public double factor;
        /// <summary>
        /// 根据原始通道信息设置
        /// </summary>
        /// <param name="cte"></param>
        public void SetChannelTableElem(ChannelTableElemWrap wrap, byte[] label, byte[] unitName, byte[] quantityName)
        {
            // Fills every field except factor, which keeps its previous value; the three byte
            // arrays supply the strings that the wrap struct does not carry.
            this.Label = Utils.Bytes2String(label);
            nChannelID = wrap.nChannelID;
            nInputRange = wrap.nInputRange;
            nChannelStatus = wrap.nChannelStatus;
            fHighPassFreq = wrap.fHighPassFreq;
            fCalibGain = wrap.fCalibGain;
            fCalibOffset = wrap.fCalibOffset;
            Unit = new AoUnitDSP(wrap.unit, Utils.Bytes2String(unitName));
            Quantity = new AoQuantityDSP(wrap.quantity, Utils.Bytes2String(quantityName));
            PhysicalDimension = new AoPhysicalDimensionDSP(wrap.phydimension);
            fSensitivity = wrap.fSensitivity;
            fFlagIntDiff = wrap.fFlagIntDiff;
        }

        /// <summary>
        /// Builds the wrap counterpart of SetChannelTableElem; Label and factor are not included,
        /// so a round trip through the wrap keeps only the numeric fields and the nested objects.
        /// </summary>
        public ChannelTableElemWrap WrapElem
        {
            get
            {
                ChannelTableElemWrap wrap = new ChannelTableElemWrap();
                wrap.fCalibGain = this.fCalibGain;
                wrap.fCalibOffset = this.fCalibOffset;
                wrap.fFlagIntDiff = this.fFlagIntDiff;
                wrap.fHighPassFreq = this.fHighPassFreq;
                wrap.fSensitivity = this.fSensitivity;
                wrap.nChannelID = this.nChannelID;
                wrap.nChannelStatus = this.nChannelStatus;
                wrap.nInputRange = this.nInputRange;
                wrap.phydimension = this.PhysicalDimension;
                wrap.quantity = this.Quantity.WrapQuantity;
                wrap.unit = this.Unit.WrapUnit ;
                return wrap;
            }
        }

        public int Size
		{
			get 
			{

				// 4*8 covers the eight 4-byte scalars written by Export2DSPFormat (three ints and
				// five floats), plus the nested sizes and the fixed-length label block; factor is
				// not counted because it is not exported.
				return 4*8 + Unit.Size + Quantity.Size + PhysicalDimension.Size + CommonConstant.MAX_STR_LEN;
			}
		
		}


        /// <summary>
        /// 传感器描述
        /// </summary>
        public string UISensorName
        {
            get
            {
                string sensName = string.Empty;
                // The prefix is chosen by comparing Quantity.name with the well-known names; with
                // fSensitivity 100 and an acceleration quantity, the result is "Accel 100 mv/("
                // followed by the unit name and ")".
                if (Quantity.name == CommonConstant.WellKnownAcceleration)
                {
                    sensName = string.Format("Accel {0} {1}/({2})", fSensitivity, "mv", Unit.name);
                }
                else if (Quantity.name == CommonConstant.WellKnownVelocity)
                {
                    sensName = string.Format("Veloc {0} {1}/({2})", fSensitivity, "mv", Unit.name);
                }
                else if (Quantity.name == CommonConstant.WellKnownDisplacement)
                {
                    sensName = string.Format("Disp {0} {1}/({2})", fSensitivity, "mv", Unit.name);
                } 
                else if (Quantity.name == CommonConstant.WellKnownCurrent)
                {
                    sensName = string.Format("Current {0} {1}/({2})", fSensitivity, "mv", Unit.name);
                }
                else
                {
                    sensName = string.Format("{0} {1}/({2})", fSensitivity, "mv", Unit.name);
                }
                return sensName;
            }
        }

        /// <summary>
        /// 灵敏度显示
        /// </summary>
		public string UISensitivity
        {
            get
            {
                return string.Format("{0} {1}/({2})", fSensitivity, "mv", Unit.name); 
            }

		}

		/// <summary>
		/// Bit 0x0010 takes precedence over the other two bits: status 0x0003 gives AC
		/// differential, while 0x0013 gives IEPE even though bits 0x0001 and 0x0002 are set.
		/// </summary>
		public string UIInputMode
		{
			get
			{
                // 0x0010: IEPE；0x0001: 差分，否则单端；0x0002: AC，否则DC
                if ((0x0010 & nChannelStatus) == 0x0010)
                    return CommonConstant.inputMode_IEPE;
                else if ((nChannelStatus & 0x0001) == 0x0001)
                {
                    if ((nChannelStatus & 0x0002) == 0x0002)
                    {
                        return CommonConstant.inputMode_ACDifferential;
                    }
                    else
                        return CommonConstant.inputMode_DCDifferential;
                }
                else
                {
                    if ((nChannelStatus & 0x0002) == 0x0002)
                    {
                        return CommonConstant.inputMode_ACSingleEnd;
                    }
                    else
                        return CommonConstant.inputMode_DCSingleEnd;
                }
			}
			set
			{
			    // Each branch changes only bits 0x0001, 0x0002 and 0x0010, so all other bits of
			    // nChannelStatus are kept.
			    if(CommonConstant.inputMode_ACDifferential == value)
                {
                    nChannelStatus &= ~0x0010;
                    nChannelStatus |= 0x0001;
                    nChannelStatus |= 0x0002;
                }
                else if (CommonConstant.inputMode_DCDifferential == value)
                {
                    nChannelStatus &= ~0x0010;
                    nChannelStatus |= 0x0001;
                    nChannelStatus &= ~0x0002;
                }
                else if (CommonConstant.inputMode_IEPE == value)
                {
                    // Only the IEPE bit is set, and the differential and AC bits keep their old
                    // values; the getter ignores them while this bit is set.
                    nChannelStatus |= 0x0010;
                }
                else if (CommonConstant.inputMode_ACSingleEnd == value)
                {
                    nChannelStatus &= ~0x0010;
                    nChannelStatus &= ~0x0001;
                    nChannelStatus |= 0x0002;
                }
                else if (CommonConstant.inputMode_DCSingleEnd == value)
                {
                    nChannelStatus &= ~0x0010;
                    nChannelStatus &= ~0x0001;
                    nChannelStatus &= ~0x0002;
                }
                else //在电流模式下，单端输入
                {
                    // Any value that matches none of the mode strings only clears the IEPE bit, so
                    // the getter then reports whichever single-ended or differential mode the
                    // remaining bits give.
                    nChannelStatus &= ~0x0010;
                }
			}
		}

		public float HighPassFreq
		{
			get { return fHighPassFreq; }
			set 
			{ 
				// Out-of-range values fall back to 1 (0.05 → 1, 50 → 50). The load and import
				// methods write fHighPassFreq directly and bypass this check.
				if(value< 0.1 || value > 100)
				{
					fHighPassFreq = 1;
				}
				else
				{
					fHighPassFreq = value;
				}
			}
		}

        public string UILabel
        {
            get
            {
                // A null or empty label falls back to a one-based name: channel ID 0 shows as
                // "ch1".
                if (string.IsNullOrEmpty(Label))
                    return "ch" + (nChannelID + 1).ToString();
                else
                    return Label;
            }
        }

		/// <summary>
		/// 到XML保存对象
		/// </summary>
		/// <param name="node"></param>
		public void SaveToXML(XmlNode node)
		{
			// The child names here differ from the cht names ("ChannelID" against "nChannelID"),
			// so this output must be read with LoadFromXML.
			Utils.AddChild(node, "ChannelID", nChannelID, false) ;
			Utils.AddChild(node, "InputRange", nInputRange, false) ;
			Utils.AddChild(node, "ChannelStatus", nChannelStatus, false) ;
			Utils.AddChild(node, "HighPassFreq", fHighPassFreq, false) ;
			Utils.AddChild(node, "CalibGain", fCalibGain, false) ;
			Utils.AddChild(node, "CalibOffset", fCalibOffset, false) ;
          
            XmlNode subNode = Utils.AddAndReturnChild(node, CommonConstant.Unit, "");
			Unit.SaveToXML(subNode) ;
			subNode = Utils.AddAndReturnChild(node, CommonConstant.Quantity, "");
			Quantity.SaveToXML(subNode) ;
            subNode = Utils.AddAndReturnChild(node, CommonConstant.PhysDim, "");
			PhysicalDimension.SaveToXML(subNode) ;
			Utils.AddChild(node, "Sensitivity", fSensitivity, false) ;
			Utils.AddChild(node, "FlagIntDiff", fFlagIntDiff, false) ;
            Utils.AddChild(node, "Label", this.Label, false);
            Utils.AddChild(node, "Factor", this.factor, false);
		}
        /// <summary>
        /// 到XML保存对象 cht
        /// </summary>
        /// <param name="node"></param>
        public void SaveToChtXML(XmlNode node)
        {
            // The cht schema uses the field names themselves as element names and writes the same
            // values as SaveToXML.
            Utils.AddChild(node, "nChannelID", nChannelID, false);
            Utils.AddChild(node, "nInputRange", nInputRange, false);
            Utils.AddChild(node, "nChannelStatus", nChannelStatus, false);
            Utils.AddChild(node, "fHighPassFreq", fHighPassFreq, false);
            Utils.AddChild(node, "fCalibGain", fCalibGain, false);
            Utils.AddChild(node, "fCalibOffset", fCalibOffset, false);
            XmlNode subNode = Utils.AddAndReturnChild(node, CommonConstant.Unit, "");
            Unit.SaveToChtXML(subNode);
            subNode = Utils.AddAndReturnChild(node, CommonConstant.Quantity, "");
            Quantity.SaveToChtXML(subNode);
            subNode = Utils.AddAndReturnChild(node, "PhysicalDimension", "");
            PhysicalDimension.SaveToChtXML(subNode);
            Utils.AddChild(node, "fSensitivity", fSensitivity, false);
            Utils.AddChild(node, "fFlagIntDiff", fFlagIntDiff, false);
            Utils.AddChild(node, "Label", Label, false);
            Utils.AddChild(node, "factor", factor, false);

            // These two derived values are written for readers of the file; LoadFromChtXML
            // restores nChannelStatus and fHighPassFreq instead and does not read them.
            Utils.AddChild(node, "UIInputMode", UIInputMode, false);
            Utils.AddChild(node, "HighPassFreq", HighPassFreq, false);
           
        }

        /// <summary>
        /// cht通道通道对象
        /// </summary>
        /// <param name="pNode"></param>
        public void LoadFromChtXML(XmlNode pNode)
        {
            // Utils.ReadChild receives each field by ref, and a nested node that is absent leaves
            // its object unchanged.
            Utils.ReadChild(pNode, "nChannelID", ref nChannelID);
            Utils.ReadChild(pNode, "nInputRange", ref nInputRange);
            Utils.ReadChild(pNode, "nChannelStatus", ref nChannelStatus);
            Utils.ReadChild(pNode, "fHighPassFreq", ref fHighPassFreq);
            Utils.ReadChild(pNode, "fCalibGain", ref fCalibGain);
            Utils.ReadChild(pNode, "fCalibOffset", ref fCalibOffset);
            XmlNode subNode = pNode.SelectSingleNode(CommonConstant.Unit);
            if (subNode != null)
            {
                Unit.LoadFromChtXML(subNode);
            }
            subNode = pNode.SelectSingleNode(CommonConstant.Quantity);
            if (subNode != null)
            {
                Quantity.LoadFromChtXML(subNode);
            }
            subNode = pNode.SelectSingleNode("PhysicalDimension");
            if (subNode != null)
            {
                PhysicalDimension.LoadFromChtXML(subNode);
            }
            Utils.ReadChild(pNode, "fSensitivity", ref fSensitivity);
            Utils.ReadChild(pNode, "fFlagIntDiff", ref fFlagIntDiff);
            Utils.ReadChild(pNode, "Label", ref Label);
            Utils.ReadChild(pNode, "factor", ref factor);
        }
		/// <summary>
		/// 通道通道对象
		/// </summary>
		/// <param name="pNode"></param>
		public void LoadFromXML(XmlNode pNode)
		{
			// Reads the names written by SaveToXML; the nested Unit, Quantity and PhysDim objects
			// are loaded only when their child node exists.
			Utils.ReadChild(pNode, "ChannelID", ref nChannelID) ;
			Utils.ReadChild(pNode, "InputRange", ref nInputRange) ;
			Utils.ReadChild(pNode, "ChannelStatus", ref nChannelStatus) ;
			Utils.ReadChild(pNode, "HighPassFreq", ref fHighPassFreq) ;
			Utils.ReadChild(pNode, "CalibGain", ref fCalibGain) ;
			Utils.ReadChild(pNode, "CalibOffset", ref fCalibOffset) ;
			XmlNode subNode  = pNode.SelectSingleNode(CommonConstant.Unit);
			if(subNode != null)
			{
				Unit.LoadFromXML(subNode);
			}
			subNode  = pNode.SelectSingleNode(CommonConstant.Quantity);
			if(subNode != null)
			{
				Quantity.LoadFromXML(subNode);
			}
			subNode  = pNode.SelectSingleNode(CommonConstant.PhysDim);
			if(subNode != null)
			{
				PhysicalDimension.LoadFromXML(subNode);
			}
			Utils.ReadChild(pNode, "Sensitivity", ref fSensitivity) ;
			Utils.ReadChild(pNode, "FlagIntDiff", ref fFlagIntDiff) ;
            Utils.ReadChild(pNode, "Label", ref Label);
            Utils.ReadChild(pNode, "Factor", ref factor);
		}


        /// <summary>
        /// 将动态链接库中的DSP模块按照直接结构化的方式导出
        /// </summary>
        public void Export2DSPFormat(ref int offset, byte[] buffer)
        {
            // The field order here is the binary layout, and it must match ImportFormDSPFormat and
            // the Size property exactly, because each write advances offset by the width of its
            // value.
            Utils.WriteBuffer(buffer, ref offset, nChannelID);
            Utils.WriteBuffer(buffer, ref offset, nInputRange);
            Utils.WriteBuffer(buffer, ref offset, nChannelStatus);
            Utils.WriteBuffer(buffer, ref offset, fHighPassFreq);
            Utils.WriteBuffer(buffer, ref offset, fCalibGain);
            Utils.WriteBuffer(buffer, ref offset, fCalibOffset);
            this.Unit.Export2DSPFormat(ref offset, buffer);
            this.Quantity.Export2DSPFormat(ref offset, buffer);
            this.PhysicalDimension.Export2DSPFormat(ref offset, buffer);
            Utils.WriteBuffer(buffer, ref offset, this.fSensitivity);
            Utils.WriteBuffer(buffer, ref offset, this.fFlagIntDiff);
            // The label is turned into a fixed MAX_STR_LEN-byte block, so the record length does
            // not depend on the label text.
            byte[] buff = Utils.String2Bytes(this.Label, CommonConstant.MAX_STR_LEN);
            Utils.WriteBuffer(buffer, ref offset, buff);
            buff = null; //清除			
        }

        public void UpdateDSPFormat(ref int offset, byte[] dspModule)
        {
        }

        /// <summary>
        /// 从DSP动态链接库中结构化导入DSP模块信息
        /// </summary>
        public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
        {
            // Reads in the same order that Export2DSPFormat writes and advances offset the same
            // way, so a round trip restores everything except factor.
            Utils.ReadBuffer(dspModule, ref offset, ref nChannelID);
            Utils.ReadBuffer(dspModule, ref offset, ref nInputRange);
            Utils.ReadBuffer(dspModule, ref offset, ref nChannelStatus);
            Utils.ReadBuffer(dspModule, ref offset, ref fHighPassFreq);
            Utils.ReadBuffer(dspModule, ref offset, ref fCalibGain);
            Utils.ReadBuffer(dspModule, ref offset, ref fCalibOffset);
            this.Unit.ImportFormDSPFormat(ref offset, dspModule);
            this.Quantity.ImportFormDSPFormat(ref offset, dspModule);
            this.PhysicalDimension.ImportFormDSPFormat(ref offset, dspModule);
            Utils.ReadBuffer(dspModule, ref offset, ref this.fSensitivity);
            Utils.ReadBuffer(dspModule, ref offset, ref this.fFlagIntDiff);
            // Reads the full fixed-length label block before decoding it, which keeps offset
            // aligned for the next element.
            byte[] buff = new byte[CommonConstant.MAX_STR_LEN];
            Utils.ReadBuffer(dspModule, ref offset, buff);
            this.Label = Utils.Bytes2String(buff);
        }



        /// <summary>
        /// Copies every field, factor included, from the plain element type.
        /// </summary>
        public CoCo80XChannelTableElem(ChannelTableElem cte)
        {
            this.nChannelID = cte.nChannelID;
            this.nInputRange = cte.nInputRange;
            this.nChannelStatus = cte.nChannelStatus;
            this.fHighPassFreq = cte.fHighPassFreq;
            this.fCalibGain = cte.fCalibGain;
            this.fCalibOffset = cte.fCalibOffset;
            this.Unit = new AoUnitDSP(cte.Unit);
            this.Quantity = new AoQuantityDSP(cte.Quantity);
            this.PhysicalDimension = new AoPhysicalDimensionDSP(cte.PhysicalDimension);
            this.fSensitivity = cte.fSensitivity;
            this.fFlagIntDiff = cte.fFlagIntDiff;
            this.Label = cte.Label;
            this.factor = cte.factor;

            // Assigned after nChannelStatus because the setter changes its input-mode bits; if it
            // came first, the status copy would overwrite it.
            this.UIInputMode = cte.UIInputMode;
        }

        
        #region ICloneable 成员

        /// <summary>
        /// Because this is a struct, returning this boxes a copy of the current field values.
        /// </summary>
        public object Clone()
        {
            return this;
        }

        #endregion

        #region IInitialize 成员

        public void Initialize()
        {
            this.nChannelID = 0;				/*通道编号，用于控制UI上通道显示的顺序*/
            this.nInputRange = 0;				/*标定电压 */
            this.nChannelStatus = 0;			/*通道状态 */
            // Matches the fallback value used by the HighPassFreq setter.
            this.fHighPassFreq = 1.0f;			/*高通频率 */
            this.fCalibGain = 1.19209289550781e-006f;			/*标定增益 - 敏感系数E.U./Volt */
            this.fCalibOffset = 0.0f;			/*标定偏移 - 用于去除传感器工作电压*/
            this.Unit = new AoUnitDSP();                       /*单位名称*/
            this.Unit.Initialize();
            this.Quantity = new AoQuantityDSP();                  /*物理量名称*/
            this.Quantity.Initialize();
            this.PhysicalDimension = new AoPhysicalDimensionDSP();       /*物理量纲*/
            this.PhysicalDimension.Initialize();
            // A new element starts with an empty label, so UILabel shows the "ch" + (ID + 1) name
            // until a label is set.
            this.fSensitivity = 1000.0f;           /* Transducer Sensitivity Value */
            this.fFlagIntDiff = 0.0f;			/*选择积分差分的标记位*/
            this.Label = string.Empty;
            this.factor = 0;
        }

        #endregion
    }
}
