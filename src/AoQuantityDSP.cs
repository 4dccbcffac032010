/*
 * Holds a quantity name with default data-type and rank integers, which can be cloned by value and
 * stored as XML or as a MAX_STR_LEN-byte name block plus two integers. The wrap type carries only
 * the two integers, and the name is passed separately to the constructor. There are two XML
 * styles: capitalised element names for SaveToXML/LoadFromXML, and the field names for the Cht
 * pair.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	[Serializable]
	public struct AoQuantityDSP :
		ICloneable, IInitialize, IXmlSerializer, IBinarylSerializer, ILoggable
	{
		public string name;
		public int default_datatype;
		public int default_rank;

		public AoQuantityDSP(AoQuantityDSPWrap wrap, string name)
		{
			this.name = name;
			this.default_datatype = wrap.default_datatype;
			this.default_rank = wrap.default_rank;
		}

		public AoQuantityDSPWrap WrapQuantity
		{
			get { return new AoQuantityDSPWrap() { default_datatype = default_datatype, default_rank = default_rank }; }
		}
		/// <summary>
		///Copy constructor
		/// </summary>
		public AoQuantityDSP(AoQuantityDSP quantity)
		{
			name = quantity.name;
			default_datatype = quantity.default_datatype;
			default_rank = quantity.default_rank;
		}

		public object Clone()
		{
			return new AoQuantityDSP(this);
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
			// Only name and default_datatype get defaults; default_rank keeps its current value,
			// which is zero on a new struct.
			name = "Voltage";
			default_datatype = 3;
		}

		#region IXmlSerializer Converter

		public void SaveToXML(XmlNode node)
		{
			Utils.AddChild(node, "Name", name);
			Utils.AddChild(node, "DefaultDataType", default_datatype);
			Utils.AddChild(node, "DefaultRank", default_rank);
		}

		public void LoadFromXML(XmlNode node)
		{
			Utils.ReadChild<string>(node, "Name", ref name);
			Utils.ReadChild<int>(node, "DefaultDataType", ref default_datatype);
			Utils.ReadChild<int>(node, "DefaultRank", ref default_rank);
		}

		public void LoadFromChtXML(XmlNode node)
		{
			Utils.ReadChild<string>(node, "name", ref name);
			Utils.ReadChild<int>(node, "default_datatype", ref default_datatype);
			Utils.ReadChild<int>(node, "default_rank", ref default_rank);
		}

		public void SaveToChtXML(XmlNode node)
		{
			Utils.AddChild(node, "name", name);
			Utils.AddChild(node, "default_datatype", default_datatype);
			Utils.AddChild(node, "default_rank", default_rank);
		}

		#endregion

		#region IBinarySerializer Member

		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			// The name fills a fixed MAX_STR_LEN block whatever its length, so the two integers
			// always follow at the same position; a null name throws on ToCharArray.
			Utils.WriteBuffer(dspModule, ref offset, name.ToCharArray(), CommonConstant.MAX_STR_LEN);
			Utils.WriteBuffer(dspModule, ref offset, default_datatype);
			Utils.WriteBuffer(dspModule, ref offset, default_rank);
		}

		public void UpdateDSPFormat(ref int offset, byte[] dspModule)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
		{
			// The name is read as raw bytes into a block of the same fixed size the export writes,
			// then converted by Bytes2String.
			Byte[] szName = new Byte[CommonConstant.MAX_STR_LEN];
			Utils.ReadBuffer(dspModule, ref offset, szName);
			name = Utils.Bytes2String(szName);
			Utils.ReadBuffer(dspModule, ref offset, ref default_datatype);
			Utils.ReadBuffer(dspModule, ref offset, ref default_rank);
		}

		public int Size
		{
			// The name block plus two 4-byte integers, matching what Export2DSPFormat writes.
			get { return CommonConstant.MAX_STR_LEN + 8; }
		}

		#endregion



	}
}
