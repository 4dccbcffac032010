/*
 * Holds a label, interpolation and reserved integers, four double statistics, a nested
 * AoParamSetDSP and quantity and unit numbers, and writes them to or reads them from a DSP byte
 * buffer. The label travels apart from the rest: the wrap type carries every field but the label,
 * the constructor joins the two, and WrapMeaQuantity splits them again. In binary form the label
 * is a MAX_STR_LEN-byte block at the front, and the param set sits inline between
 * standard_deviation and quantity, so export and import must keep that order.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	/// <summary>
	///AoMesurementQuantity dsp structure definition
	/// </summary>
	public struct AoMesurementQuantityDSP : IInitialize
	{
		public string Label;
		public int interpolation;
		public int nReserved;
		public double minimum;
		public double maximum;
		public double average;
		public double standard_deviation;
		public AoParamSetDSP paramset;
		public int quantity;
		public int unit;

		/// <summary>
		/// A struct constructor must assign every field; the label comes from the argument because
		/// the wrap has no label field.
		/// </summary>
		public AoMesurementQuantityDSP(AoMesurementQuantityDSPWrap wrap, string label)
		{
			this.Label = label;
			this.interpolation = wrap.interpolation;
			this.nReserved = wrap.nReserved;
			this.minimum = wrap.minimum;
			this.maximum = wrap.maximum;
			this.average = wrap.average;
			this.standard_deviation = wrap.standard_deviation;
			this.paramset = wrap.paramset;
			this.quantity = wrap.quantity;
			this.unit = wrap.unit;
		}

		public AoMesurementQuantityDSPWrap WrapMeaQuantity
		{
			get
			{
				return new AoMesurementQuantityDSPWrap()
				{
					average = average,
					interpolation = interpolation,
					maximum = maximum,
					minimum = minimum,
					nReserved = nReserved,
					paramset = paramset,
					quantity = quantity,
					standard_deviation = standard_deviation,
					unit = unit
				};
			}
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
			Label = string.Empty;
			// new AoParamSetDSP() gives all-zero fields, and its Initialize leaves them as they
			// are.
			paramset = new AoParamSetDSP();
			paramset.Initialize();
		}
		/// <summary>
		/// A fixed value rather than one derived from MAX_STR_LEN. The fields after the label add
		/// up to 128 bytes: 8 for two ints, 32 for four doubles, 80 for the param set and 8 for two
		/// more ints.
		/// </summary>
		public int Size
		{
			get { return 256; }
		}

		/// <summary>
		///Save to XML
		/// </summary>
		/// <param name="node"></param>
		public void SaveToXML(XmlNode node)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///Load from XML
		/// </summary>
		/// <param name="node"></param>
		public void LoadFromXML(XmlNode node)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///The structure data is serialized into DSP module byte format memory
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			// ToCharArray throws NullReferenceException when Label is null, which is its value in
			// a default struct until Initialize or the constructor sets it.
			Utils.WriteBuffer(dspModule, ref offset, Label.ToCharArray(), CommonConstant.MAX_STR_LEN);
			Utils.WriteBuffer(dspModule, ref offset, interpolation);
			Utils.WriteBuffer(dspModule, ref offset, nReserved);
			Utils.WriteBuffer(dspModule, ref offset, minimum);
			Utils.WriteBuffer(dspModule, ref offset, maximum);
			Utils.WriteBuffer(dspModule, ref offset, average);
			Utils.WriteBuffer(dspModule, ref offset, standard_deviation);
			// The nested export advances the same offset, placing its 80 bytes between
			// standard_deviation and quantity.
			paramset.Export2DSPFormat(ref offset, dspModule);
			Utils.WriteBuffer(dspModule, ref offset, quantity);
			Utils.WriteBuffer(dspModule, ref offset, unit);

		}

		public void UpdateDSPFormat(ref int offset, byte[] dspModule)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		///Read from dsp module
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void ImportFormDSPFormat(ref int offset, byte[] dspModule)
		{
			Byte[] szName = new Byte[CommonConstant.MAX_STR_LEN];
			Utils.ReadBuffer(dspModule, ref offset, szName);
			Label = Utils.Bytes2String(szName);
			Utils.ReadBuffer(dspModule, ref offset, ref interpolation);
			Utils.ReadBuffer(dspModule, ref offset, ref nReserved);
			Utils.ReadBuffer(dspModule, ref offset, ref minimum);
			Utils.ReadBuffer(dspModule, ref offset, ref maximum);
			Utils.ReadBuffer(dspModule, ref offset, ref average);
			Utils.ReadBuffer(dspModule, ref offset, ref standard_deviation);
			// Calling through the field updates this struct's own paramset in place; a copy held
			// in a local variable would lose the imported values.
			paramset.ImportFormDSPFormat(ref offset, dspModule);
			Utils.ReadBuffer(dspModule, ref offset, ref quantity);
			Utils.ReadBuffer(dspModule, ref offset, ref unit);
		}

	}
}
