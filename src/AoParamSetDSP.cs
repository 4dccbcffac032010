/*
 * Holds twenty 4-byte settings (eight enums stored as int, four ints and eight floats) and copies
 * them to and from a DSP byte buffer at a caller-supplied offset. Export and import walk the
 * fields in declaration order, and each step advances the same offset. A read that starts where
 * the export started therefore returns the same values. AoMesurementQuantityDSP embeds this block
 * inline in its own binary layout.
 */
using Common;
using System;
using System.Xml;

namespace Common
{
	/// <summary>
	///AoParamSet dsp structure definition
	/// </summary>
	public struct AoParamSetDSP : IInitialize, IXmlSerializer, IBinarylSerializer
	{
		public _NVHType nvhType;
		public _AcqCalcMethod method;
		public _WindowType windowtype;
		public WindowCorrectionMode windowCorrectMode;
		public float fEnergyFactor;
		public float fAmplitudeFactor;
		public _AcousticWeighting weighting;
		public _AmplitudeScaling scaling;
		public _SpectrumFormat format;
		public int averageMode;
		public float fExpConstant;
		public int nNumberOfAverages;
		public float fRefRPM;
		public NVHFilterType filterType;
		public float fCutValue;
		public float fCutWidth;
		public int nOctaveType;
		public int nUserDefine;
		public float fSystemSampleRate;
		public float fSignalType;

		/// <summary>
		///Initialization
		/// </summary>
		public void Initialize()
		{
		}

		#region IXmlSerializer Member

		/// <summary>
		/// 80 is twenty 4-byte values (eight enums written as int, four ints and eight floats), and
		/// AoMesurementQuantityDSP's fixed size counts these 80 bytes.
		/// </summary>
		public int Size
		{
			get { return 80; }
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

		#endregion

		#region IBinarySerializer

		/// <summary>
		///The structure data is serialized into DSP module byte format memory
		/// </summary>
		/// <param name="offset">Current memory offset</param>
		/// <param name="dspModule">Target memory</param>
		public void Export2DSPFormat(ref int offset, byte[] dspModule)
		{
			// Each enum is cast to int so it fills the integer slot the reader expects; the enum's
			// numeric values are what get stored, so renumbering an enum changes the meaning of
			// stored data.
			Utils.WriteBuffer(dspModule, ref offset, (int)nvhType);
			Utils.WriteBuffer(dspModule, ref offset, (int)method);
			Utils.WriteBuffer(dspModule, ref offset, (int)windowtype);
			Utils.WriteBuffer(dspModule, ref offset, (int)windowCorrectMode);
			Utils.WriteBuffer(dspModule, ref offset, fEnergyFactor);
			Utils.WriteBuffer(dspModule, ref offset, fAmplitudeFactor);
			Utils.WriteBuffer(dspModule, ref offset, (int)weighting);
			Utils.WriteBuffer(dspModule, ref offset, (int)scaling);
			Utils.WriteBuffer(dspModule, ref offset, (int)format);
			Utils.WriteBuffer(dspModule, ref offset, averageMode);
			Utils.WriteBuffer(dspModule, ref offset, fExpConstant);
			Utils.WriteBuffer(dspModule, ref offset, nNumberOfAverages);
			Utils.WriteBuffer(dspModule, ref offset, fRefRPM);
			Utils.WriteBuffer(dspModule, ref offset, (int)filterType);
			Utils.WriteBuffer(dspModule, ref offset, fCutValue);
			Utils.WriteBuffer(dspModule, ref offset, fCutWidth);
			Utils.WriteBuffer(dspModule, ref offset, nOctaveType);
			Utils.WriteBuffer(dspModule, ref offset, nUserDefine);
			Utils.WriteBuffer(dspModule, ref offset, fSystemSampleRate);
			Utils.WriteBuffer(dspModule, ref offset, fSignalType);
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
			// One scratch integer serves every enum field, so each cast must follow its own read
			// before the next read overwrites it.
			Int32 enumValue = 0;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			// The cast accepts any integer, so a stored number with no matching enum member still
			// loads as that number.
			nvhType =(_NVHType)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			method = (_AcqCalcMethod)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			windowtype = (_WindowType)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			windowCorrectMode = (WindowCorrectionMode)enumValue;
			// Floats are read directly by ref, in the same order as the export writes them;
			// inserting a field in one method and not the other shifts every later value.
			Utils.ReadBuffer(dspModule, ref offset, ref fEnergyFactor);
			Utils.ReadBuffer(dspModule, ref offset, ref fAmplitudeFactor);
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			weighting = (_AcousticWeighting)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			scaling = (_AmplitudeScaling)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			format = (_SpectrumFormat)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref averageMode);
			Utils.ReadBuffer(dspModule, ref offset, ref fExpConstant);
			Utils.ReadBuffer(dspModule, ref offset, ref nNumberOfAverages);
			Utils.ReadBuffer(dspModule, ref offset, ref fRefRPM);
			Utils.ReadBuffer(dspModule, ref offset, ref enumValue);
			filterType = (NVHFilterType)enumValue;
			Utils.ReadBuffer(dspModule, ref offset, ref fCutValue);
			Utils.ReadBuffer(dspModule, ref offset, ref fCutWidth);
			Utils.ReadBuffer(dspModule, ref offset, ref nOctaveType);
			Utils.ReadBuffer(dspModule, ref offset, ref nUserDefine);
			Utils.ReadBuffer(dspModule, ref offset, ref fSystemSampleRate);
			Utils.ReadBuffer(dspModule, ref offset, ref fSignalType);
		}

		#endregion
	}
}
