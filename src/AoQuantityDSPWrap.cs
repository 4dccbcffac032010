using System.Runtime.InteropServices;

namespace Common
{
	/// <summary>
	/// AoQuantityDSP without its name, for the platform calls; the name travels as its own buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct AoQuantityDSPWrap
	{
		public int default_datatype;
		public int default_rank;
	}
}
