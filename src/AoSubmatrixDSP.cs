/*
 * Holds a label, a SystemTime start time and five integer counts, with a wrap type that carries
 * everything except the label. Binary export writes the label block, then each SystemTime part
 * from year down to microseconds, then the five counts. Import reads the same sequence back from
 * the same offset. Size adds up the same three pieces, so adding a field to the layout means
 * changing Size, export and import together.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	public struct AoSubmatrixDSP : IInitialize
	{
		public string Label;
		public SystemTime beginTime;
		public int number_of_columns;
		public int number_of_rows;
		public int number_of_dimensions;
		public int number_of_reserved0;
		public int number_of_reserved1;

		/// <summary>
		/// The wrap supplies every field except the label, which comes from the argument; the order
		/// of these assignments has no effect.
		/// </summary>
		public AoSubmatrixDSP(AoSubmatrixDSPWrap wrap, string label)
		{
			this.Label = label;
			this.beginTime = wrap.beginTime;
			this.number_of_columns = wrap.number_of_columns;
			this.number_of_dimensions = wrap.number_of_dimensions;
			this.number_of_reserved0 = wrap.number_of_reserved0;
			this.number_of_reserved1 = wrap.number_of_reserved1;
			this.number_of_rows = wrap.number_of_rows;
		}

		public AoSubmatrixDSPWrap WrapSubmatrix
		{
			get
			{
				return new AoSubmatrixDSPWrap()
				{
					beginTime = beginTime,
					number_of_columns = number_of_columns,
					number_of_dimensions = number_of_dimensions,
					number_of_reserved0 = number_of_reserved0,
					number_of_reserved1 = number_of_reserved1,
					number_of_rows = number_of_rows
				};
			}
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
			// Resets the label and start time but leaves the five counts unchanged.
			Label = string.Empty;
			beginTime = new SystemTime();
		}
		public int Size
		{
			// 20 is the five 4-byte counts, MAX_STR_LEN covers the label block, and
			// SystemTime.Size covers the time parts written one by one.
			get { return 20 + CommonConstant.MAX_STR_LEN + SystemTime.Size; }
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
			// A null Label throws here, so on a default struct Initialize or the constructor must
			// run before export.
			Utils.WriteBuffer(dspModule, ref offset, Label.ToCharArray(), CommonConstant.MAX_STR_LEN);
			// The time parts are written one at a time in this fixed order, and the import reads
			// them back in the same order.
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wYear);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wMonth);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wDay);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wHour);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wMinute);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wSecond);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wMilliseconds);
			Utils.WriteBuffer(dspModule, ref offset, beginTime.wMicroseconds);
			Utils.WriteBuffer(dspModule, ref offset, number_of_columns);
			Utils.WriteBuffer(dspModule, ref offset, number_of_rows);
			Utils.WriteBuffer(dspModule, ref offset, number_of_dimensions);
			Utils.WriteBuffer(dspModule, ref offset, number_of_reserved0);
			Utils.WriteBuffer(dspModule, ref offset, number_of_reserved1);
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
			// The label arrives as raw bytes in a fixed-size buffer and becomes a string through
			// Bytes2String; reading then continues at the year.
			Byte[] szName = new Byte[CommonConstant.MAX_STR_LEN];
			Utils.ReadBuffer(dspModule, ref offset, szName);
			Label = Utils.Bytes2String(szName);
			// beginTime is a field, so passing its members by ref fills this struct's start time
			// directly.
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wYear);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wMonth);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wDay);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wHour);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wMinute);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wSecond);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wMilliseconds);
			Utils.ReadBuffer(dspModule, ref offset, ref beginTime.wMicroseconds);
			Utils.ReadBuffer(dspModule, ref offset, ref number_of_columns);
			Utils.ReadBuffer(dspModule, ref offset, ref number_of_rows);
			Utils.ReadBuffer(dspModule, ref offset, ref number_of_dimensions);
			Utils.ReadBuffer(dspModule, ref offset, ref number_of_reserved0);
			Utils.ReadBuffer(dspModule, ref offset, ref number_of_reserved1);
		}
	}
}
