/*
 * Holds a unit name, a physical-dimension number, a float factor kept in fDisplaceFactor, and a
 * double factor and offset. It supports cloning, two XML naming styles and a binary form. The wrap
 * type carries the four numbers, and the name is passed separately. In binary form the name fills
 * a MAX_STR_LEN block followed by 24 bytes of numbers, the total that Size reports.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	/// <summary>
	///AoUnitDSP dsp structure definition
	/// </summary>
	[Serializable]
	public struct AoUnitDSP : ICloneable, IInitialize, IXmlSerializer, IBinarylSerializer, ILoggable
	{
		public string name;
		public int phys_Dimension;
		public float fDisplaceFactor;
		public double factor;
		public double offset;

		public AoUnitDSP(AoUnitDSPWrap wrap, string name)
		{
			this.name = name;
			this.phys_Dimension = wrap.phys_Dimension;
			this.fDisplaceFactor = wrap.fDisplaceFactor;
			this.factor = wrap.factor;
			this.offset = wrap.offset;
		}

		public AoUnitDSPWrap WrapUnit
		{
			get { return new AoUnitDSPWrap() { factor= factor ,fDisplaceFactor =fDisplaceFactor ,offset =  offset, phys_Dimension =phys_Dimension }; }
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
			// Only name and factor are set; phys_Dimension, fDisplaceFactor and offset keep their
			// current values.
			name = "V";
			factor = 1;
		}

		/// <summary>
		///Copy constructor
		/// </summary>
		/// <param name="unit"></param>
		public AoUnitDSP(AoUnitDSP unit)
		{
			name = unit.name;
			phys_Dimension = unit.phys_Dimension;
			fDisplaceFactor = unit.fDisplaceFactor;
			factor = unit.factor;
			offset = unit.offset;
		}

		#region ICloneable Member

		public object Clone()
		{
			return new AoUnitDSP(this);
		}
		#endregion

		#region IXmlSerializer Member

		public void SaveToXML(XmlNode node)
		{
			Utils.AddChild(node, "Name", name);
			Utils.AddChild(node, "PhysDimension", phys_Dimension);
			// fDisplaceFactor is stored under the element name Reserved, and LoadFromXML reads it
			// back from that same name; the Cht pair uses the field name instead.
			Utils.AddChild(node, "Reserved", fDisplaceFactor);
			Utils.AddChild(node, "Factor", factor);
			Utils.AddChild(node, "Offset", offset);
		}

        public void SaveToChtXML(XmlNode node)
        {
            Utils.AddChild(node, "name", name);
            Utils.AddChild(node, "phys_Dimension", phys_Dimension);
            Utils.AddChild(node, "fDisplaceFactor", fDisplaceFactor);
            Utils.AddChild(node, "factor", factor);
            Utils.AddChild(node, "offset", offset);
        }

        public void LoadFromChtXML(XmlNode node)
        {
            Utils.ReadChild<string>(node, "name", ref name);
            Utils.ReadChild<int>(node, "phys_Dimension", ref phys_Dimension);
            Utils.ReadChild<float>(node, "fDisplaceFactor", ref fDisplaceFactor);
            Utils.ReadChild<double>(node, "factor", ref factor);
            Utils.ReadChild<double>(node, "offset", ref offset);
        }

		public void LoadFromXML(XmlNode node)
		{
			Utils.ReadChild<string>(node, "Name", ref name);
			Utils.ReadChild<int>(node, "PhysDimension", ref phys_Dimension);
			Utils.ReadChild<float>(node, "Reserved", ref fDisplaceFactor);
			Utils.ReadChild<double>(node, "Factor", ref factor);
			Utils.ReadChild<double>(node, "Offset", ref offset);
		}

		#endregion

		#region IBinarySerializer Member

		/// <summary>
		/// The parameter named offset hides the field of the same name, so the field has to be
		/// written as this.offset; without this the buffer position would be written instead.
		/// </summary>
		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			Utils.WriteBuffer(dspModule, ref offset, name.ToCharArray(), CommonConstant.MAX_STR_LEN);
			Utils.WriteBuffer(dspModule, ref offset, phys_Dimension);
			Utils.WriteBuffer(dspModule, ref offset, fDisplaceFactor);
			Utils.WriteBuffer(dspModule, ref offset, factor);
			Utils.WriteBuffer(dspModule, ref offset, this.offset);
		}

		public void UpdateDSPFormat(ref int offset, byte[] dspModule)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
		{
			Byte[] szName = new Byte[CommonConstant.MAX_STR_LEN];
			Utils.ReadBuffer(dspModule, ref offset, szName);
			name = Utils.Bytes2String(szName);
			Utils.ReadBuffer(dspModule, ref offset, ref phys_Dimension);
			Utils.ReadBuffer(dspModule, ref offset, ref fDisplaceFactor);
			Utils.ReadBuffer(dspModule, ref offset, ref factor);
			// this.offset is the unit's offset field; the bare offset is the buffer position that
			// each read advances.
			Utils.ReadBuffer(dspModule, ref offset, ref this.offset);
		}

		public int Size
		{
			// 24 is 4 bytes of phys_Dimension, 4 of the float and 16 of the two doubles, all after
			// the name block.
			get { return 24 + CommonConstant.MAX_STR_LEN; }
		}

		#endregion



	}
}
