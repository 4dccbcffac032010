using System.Runtime.InteropServices;

namespace Common
{
	/// <summary>
	/// AoUnitDSP without its name, for the platform calls; the name travels as its own buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AoUnitDSPWrap
	{
		public int phys_Dimension;
		public float fDisplaceFactor;
		public double factor;
		public double offset;
	}
}
