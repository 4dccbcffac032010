using System.Runtime.InteropServices;

namespace Common
{
	/// <summary>
	/// AoMesurementQuantityDSP without its label, for the platform calls; the label travels as its
	/// own buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AoMesurementQuantityDSPWrap
	{
		public int interpolation;
		public int nReserved;
		public double minimum;
		public double maximum;
		public double average;
		public double standard_deviation;
		public AoParamSetDSP paramset;
		public int quantity;
		public int unit;
	}
}
