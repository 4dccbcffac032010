/*
 * Synthesis operations 0 to 8; SetParameters is first and the default.
 */
namespace Common.Spider
{
	public enum SynthesisOperationType
	{
		SetParameters = 0,
		Forward,
		AlignLeft,
		AlignCenter,
		ApplyWindow,
		ImportFile,
		Scale,
		ForwardAtFreq,
		ExportFile
	}
}
