/*
 * Holds eight float values and offers copying, a readable string, two XML element-name styles and
 * a 32-byte binary form. SaveToXML/LoadFromXML use capitalised element names, and
 * SaveToChtXML/LoadFromChtXML use the lowercase field names. Because XML names are case-sensitive,
 * data written by one pair must be read by the same pair. Binary export and import advance a
 * shared offset through the eight floats in declaration order, and UpdateDSPFormat rewrites them
 * through the export.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	/// <summary>
	/// AoPhysicalDimension dsp structure definition
	/// </summary>
	[Serializable]
	public struct AoPhysicalDimensionDSP : ICloneable, IInitialize, IXmlSerializer, IBinarylSerializer
	{
		public float len;
		public float mas;
		public float tim;
		public float cur;
		public float temp;
		public float mol;
		public float lum;
		public float angle;


		/// <summary>
		///Implicit overload format
		/// </summary>
		/// <returns>The aggregate string representation of each member variable</returns>
		public override string ToString()
		{
			// Each float is formatted with the current culture, so the decimal separator changes
			// with the locale.
			return string.Format("len:{0}, mas:{1}, tim:{2}, cur:{3}, temp:{4}, mol:{5}, lum:{6}, angle:{7}",
				len.ToString(), mas.ToString(), tim.ToString(), cur.ToString(), temp.ToString(),
				mol.ToString(), lum.ToString(), angle.ToString());
		}

		/// <summary>
		///Copy constructor
		/// </summary>
		/// <param name="phydimension">AoPhysicalDimension type</param>
		public AoPhysicalDimensionDSP(AoPhysicalDimensionDSP phydimension)
		{
			len = phydimension.len;
			mas = phydimension.mas;
			tim = phydimension.tim;
			cur = phydimension.cur;
			temp = phydimension.temp;
			mol = phydimension.mol;
			lum = phydimension.lum;
			angle = phydimension.angle;
		}


		/// <summary>
		/// Returns a boxed copy; since the struct holds only floats, the copy shares nothing with
		/// the original.
		/// </summary>
		public object Clone()
		{
			return new AoPhysicalDimensionDSP(this);
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
			// The defaults 2, 1, -3, -1 for len, mas, tim and cur, with the rest zero, are the SI
			// dimension exponents of the volt. This matches the Voltage and V defaults in
			// AoQuantityDSP and AoUnitDSP.
			len = 2;
			mas = 1;
			tim = -3;
			cur = -1;
			temp = 0;
			mol = 0;
			lum = 0;
			angle = 0;
		}

		/// <summary>
		/// 32 is eight 4-byte floats, the bytes Export2DSPFormat writes.
		/// </summary>
		public int Size
		{
			get { return 32; }
		}

		/// <summary>
		///Save to XML
		/// </summary>
		/// <param name="node"></param>
		public void SaveToXML(XmlNode node)
		{
			Utils.AddChild(node, "Len", len);
			Utils.AddChild(node, "Mas", mas);
			Utils.AddChild(node, "Tim", tim);
			Utils.AddChild(node, "Cur", cur);
			Utils.AddChild(node, "Temp", temp);
			Utils.AddChild(node, "Mol", mol);
			Utils.AddChild(node, "Lum", lum);
			Utils.AddChild(node, "Angle", angle);
		}

        public void SaveToChtXML(XmlNode node)
        {
            // Uses the lowercase field names as element names, unlike the capitalised names of
            // SaveToXML.
            Utils.AddChild(node, "len", len);
            Utils.AddChild(node, "mas", mas);
            Utils.AddChild(node, "tim", tim);
            Utils.AddChild(node, "cur", cur);
            Utils.AddChild(node, "temp", temp);
            Utils.AddChild(node, "mol", mol);
            Utils.AddChild(node, "lum", lum);
            Utils.AddChild(node, "angle", angle);
        }

        public void LoadFromChtXML(XmlNode node)
        {
            // Only the lowercase names written by SaveToChtXML match here; a node written by
            // SaveToXML yields none of these elements.
            Utils.ReadChild<float>(node, "len", ref len);
            Utils.ReadChild<float>(node, "mas", ref mas);
            Utils.ReadChild<float>(node, "tim", ref tim);
            Utils.ReadChild<float>(node, "cur", ref cur);
            Utils.ReadChild<float>(node, "temp", ref temp);
            Utils.ReadChild<float>(node, "mol", ref mol);
            Utils.ReadChild<float>(node, "lum", ref lum);
            Utils.ReadChild<float>(node, "angle", ref angle);
        }

		/// <summary>
		///Load from XML
		/// </summary>
		/// <param name="node"></param>
		public void LoadFromXML(XmlNode node)
		{
			Utils.ReadChild<float>(node, "Len", ref len);
			Utils.ReadChild<float>(node, "Mas", ref mas);
			Utils.ReadChild<float>(node, "Tim", ref tim);
			Utils.ReadChild<float>(node, "Cur", ref cur);
			Utils.ReadChild<float>(node, "Temp", ref temp);
			Utils.ReadChild<float>(node, "Mol", ref mol);
			Utils.ReadChild<float>(node, "Lum", ref lum);
			Utils.ReadChild<float>(node, "Angle", ref angle);
		}

		/// <summary>
		///The structure data is serialized into DSP module byte format memory
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			Utils.WriteBuffer(dspModule, ref offset, len);
			Utils.WriteBuffer(dspModule, ref offset, mas);
			Utils.WriteBuffer(dspModule, ref offset, tim);
			Utils.WriteBuffer(dspModule, ref offset, cur);
			Utils.WriteBuffer(dspModule, ref offset, temp);
			Utils.WriteBuffer(dspModule, ref offset, mol);
			Utils.WriteBuffer(dspModule, ref offset, lum);
			Utils.WriteBuffer(dspModule, ref offset, angle);
		}

		public void UpdateDSPFormat(ref int offset, byte[] dspModule)
		{
			// Rewrites the values at the given offset with exactly the layout and offset handling
			// of the export.
			Export2DSPFormat(ref offset, dspModule);
		}

		/// <summary>
		///Read from dsp module
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
		{
			// Must read in the same order as the export writes, or every later value shifts.
			Utils.ReadBuffer(dspModule, ref offset, ref len);
			Utils.ReadBuffer(dspModule, ref offset, ref mas);
			Utils.ReadBuffer(dspModule, ref offset, ref tim);
			Utils.ReadBuffer(dspModule, ref offset, ref cur);
			Utils.ReadBuffer(dspModule, ref offset, ref temp);
			Utils.ReadBuffer(dspModule, ref offset, ref mol);
			Utils.ReadBuffer(dspModule, ref offset, ref lum);
			Utils.ReadBuffer(dspModule, ref offset, ref angle);
		}
	}
}
