/*
 * Two records that pair a submatrix index and a data-file name and size with frame figures and two
 * AoLocalColumnDSP descriptions. LocalInfo80X differs only in holding FrameCount and FrameSize as
 * long.
 */
using Common;

namespace Common
{
	/// <summary>
	///Column data file description
	/// </summary>
	public struct LocalInfo : IInitialize
	{
		public int SubmatrixIndex;
		public string DataComponentFileName;
		public long DataComponentFileSize;
		public int FrameCount;
		public int FrameSize;
		public AoLocalColumnDSP LocalX;
		public AoLocalColumnDSP LocalY;

		public void Initialize()
		{
			// Both column descriptions are reset to all-zero values; AoLocalColumnDSP.Initialize
			// is empty and would add nothing.
			LocalX = new AoLocalColumnDSP();
			LocalY = new AoLocalColumnDSP();
		}
	}
	/// <summary>
	///Column data file description
	/// </summary>
	public struct LocalInfo80X : IInitialize
	{
		public int SubmatrixIndex;
		public string DataComponentFileName;
		public long DataComponentFileSize;
		public long FrameCount;
		public long FrameSize;
		public AoLocalColumnDSP LocalX;
		public AoLocalColumnDSP LocalY;

		public void Initialize()
		{
			LocalX = new AoLocalColumnDSP();
			LocalY = new AoLocalColumnDSP();
		}
	}
}
