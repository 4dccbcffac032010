using System.Runtime.InteropServices;

namespace Common
{
	/// <summary>
	/// AoSubmatrixDSP without its label, for the platform calls; the label travels as its own
	/// buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AoSubmatrixDSPWrap
	{
		public SystemTime beginTime;
		public int number_of_columns;
		public int number_of_rows;
		public int number_of_dimensions;
		public int number_of_reserved0;
		public int number_of_reserved1;
	}
}
