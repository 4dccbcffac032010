/*
 * Holds a set of integer, double and enum values plus eight generation parameters, and copies them
 * to and from XML child elements and a fixed 104-byte DSP binary block. The eight gp fields are
 * the real storage. GenerationParameters packs them into an array for the XML list string and the
 * binary loops, then unpacks them back. Export2DSPFormat and ImportFormDSPFormat advance one
 * shared offset through the buffer, so they must visit the fields in the same order.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	/// <summary>
	///AoLocalColumnDSP dsp structure definition
	/// </summary>
	[Serializable]
	public struct AoLocalColumnDSP : IInitialize, IXmlSerializer, IBinarylSerializer
	{
		public int independent;
		public int nReserved;
		public double minimum;
		public double maximum;

		public seq_rep_enum sequenceType;

		public _DataType raw_datatype;
		public int measurement_quantity;
		public int submatrix;

		public double gp1;
		public double gp2;
		public double gp3;
		public double gp4;
		public double gp5;
		public double gp6;
		public double gp7;
		public double gp8;

		/// <summary>
		/// Each get builds a new array, so changing an element of the returned array leaves the
		/// struct untouched; write the array back through the setter to keep the change.
		/// </summary>
		public double[] GenerationParameters
        {
			get { return new double[] { gp1 ,gp2,gp3,gp4,gp5,gp6,gp7,gp8}; }
			set 
            {
				// Only as many values as given are copied: a 3-element array sets gp1..gp3 and
				// leaves gp4..gp8 as they were. Entries past the eighth are ignored, and a null
				// array throws NullReferenceException on value.Length.
				if (value.Length >= 1)
					gp1 = value[0];
				if (value.Length >= 2)
					gp2 = value[1];
				if (value.Length >= 3)
					gp3 = value[2];
				if (value.Length >= 4)
					gp4 = value[3];
				if (value.Length >= 5)
					gp5 = value[4];
				if (value.Length >= 6)
					gp6 = value[5];
				if (value.Length >= 7)
					gp7 = value[6];
				if (value.Length >= 8)
					gp8 = value[7];
			}
		}

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
		}

		/// <summary>
		/// 104 is 6 four-byte integers (24) plus 10 doubles (80), which is what Export2DSPFormat
		/// writes when ints and enums take 4 bytes and doubles 8; keep it in step with the field
		/// list.
		/// </summary>
		public int Size
		{
			get { return 104; }
		}

		/// <summary>
		///Save to XML
		/// </summary>
		/// <param name="node"></param>
		public void SaveToXML(XmlNode node)
		{
			Utils.AddChild(node, CommonConstant.Independent, independent);
			Utils.AddChild(node, "Reserved", nReserved);
			Utils.AddChild(node, "Minimum", minimum);
			Utils.AddChild(node, "Maximum", maximum);
			Utils.AddChild(node, CommonConstant.SequenceRepresentation, (int)sequenceType);
			Utils.AddChild(node, CommonConstant.DataType, (int)raw_datatype);
			Utils.AddChild(node, CommonConstant.MeaQuantity, measurement_quantity);
			Utils.AddChild(node, CommonConstant.Submatrix, submatrix);
			// The eight parameters go out as one list string, which LoadFromXML parses back with
			// ParseIDString.
			Utils.AddChild(node, "GenerationParameters", Utils.BuildIDListString(GenerationParameters));
			
		}

		/// <summary>
		///Load from XML
		/// </summary>
		/// <param name="node"></param>
		public void LoadFromXML(XmlNode node)
		{
			Utils.ReadChild<int>(node, CommonConstant.Independent, ref independent);
			Utils.ReadChild<int>(node, "Reserved", ref nReserved);
			Utils.ReadChild<double>(node, "Minimum", ref minimum);
			Utils.ReadChild<double>(node, "Maximum", ref maximum);
			// rep is reused for both enum reads, so each value must be cast before the next
			// ReadChild call overwrites it.
			int rep = 0;
			Utils.ReadChild<int>(node, CommonConstant.SequenceRepresentation, ref rep);
			sequenceType = (seq_rep_enum)rep;
			Utils.ReadChild<int>(node, CommonConstant.DataType, ref rep);
			raw_datatype = (_DataType)rep;
			Utils.ReadChild<int>(node, CommonConstant.MeaQuantity, ref measurement_quantity);
			Utils.ReadChild<int>(node, CommonConstant.Submatrix, ref submatrix);
			string ids = string.Empty;
			Utils.ReadChild<string>(node, "GenerationParameters", ref ids);
			// A list with fewer than eight values only replaces the leading parameters, because of
			// the setter's length checks.
			GenerationParameters = Utils.ParseIDString<double>(ids).ToArray();
		}

		#region IBinarySerializer

		/// <summary>
		///The structure data is serialized into DSP module byte format memory
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			Utils.WriteBuffer(dspModule, ref offset, independent);
			Utils.WriteBuffer(dspModule, ref offset, nReserved);
			Utils.WriteBuffer(dspModule, ref offset, minimum);
			Utils.WriteBuffer(dspModule, ref offset, maximum);
			Utils.WriteBuffer(dspModule, ref offset, (Int32)sequenceType);
			Utils.WriteBuffer(dspModule, ref offset, (Int32)raw_datatype);
			Utils.WriteBuffer(dspModule, ref offset, measurement_quantity);
			Utils.WriteBuffer(dspModule, ref offset, submatrix);
			// Gen always holds eight values, so the loop writes 64 bytes of parameters, gp1 first,
			// after the 40 bytes of scalar fields.
			double[] Gen=GenerationParameters;
			for (int i = 0; i < Gen.Length; i++)
			{
				Utils.WriteBuffer(dspModule, ref offset, Gen[i]);
			}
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
			Utils.ReadBuffer(dspModule, ref offset, ref independent);
			Utils.ReadBuffer(dspModule, ref offset, ref nReserved);
			Utils.ReadBuffer(dspModule, ref offset, ref minimum);
			Utils.ReadBuffer(dspModule, ref offset, ref maximum);
			Int32 enumValue = 0;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			sequenceType = (seq_rep_enum)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			raw_datatype = (_DataType)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref measurement_quantity);
			Utils.ReadBuffer(dspModule, ref offset, ref submatrix);
			// The reads go into a copy taken from the getter; the assignment after the loop must
			// stay, since that array is not the struct's storage.
			double[] Gen = GenerationParameters;
			for (int i = 0; i < Gen.Length; i++)
			{
				Utils.ReadBuffer(dspModule, ref offset, ref Gen[i]);
			}
			GenerationParameters = Gen;
		}
		#endregion
	}
}
