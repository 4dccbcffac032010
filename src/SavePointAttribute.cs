using System;

namespace Common
{
	/// <summary>
	///Header of the trigger point attribute records
	/// </summary>
	public struct SavePointAttributeHeader
	{
		/// <summary>
		/// Number of trigger attribute types
		/// </summary>
		public Int32 nSignalTypeNum;
		/// <summary>
		///Number of signals
		/// </summary>
		public Int32 nSignalNum;
		/// <summary>
		///Frame size
		/// </summary>
		public Int32 nFrameSize;
		/// <summary>
		///Total frames
		/// </summary>
		public Int32 nTotalFrameNum;

		/// <summary>
		/// The four reserved ints complete the 8 × 4 = 32 bytes that Size reports.
		/// </summary>
		public Int32 nReserved1;
		public Int32 nReserved2;
		public Int32 nReserved3;
		public Int32 nReserved4;


		/// <summary>
		///The number of bytes for a single instance object when it is serialized as a byte stream
		/// </summary>
		public Int32 Size
		{
			get { return 32; }
		}
	}
	/// <summary>
	///Trigger attribute list information
	/// </summary>
	public struct SavePointAttributeElem
	{
		/// <summary>
		///Submatrix index
		/// </summary>
		public Int32 nSubMatrix;
		/// <summary>
		///Save point attribute
		/// </summary>
		public Int32 nSavePointAttribute;
		/// <summary>
		///Number of valid frames
		/// </summary>
		public Int32 nValidFrame;
		/// <summary>
		///Frame capacity
		/// </summary>
		public Int32 nBlockSize;
		/// <summary>
		///Time resolution
		/// </summary>
		public double delatT;
		/// <summary>
		/// 4 ints (16 bytes) + the double (8) + 2 reserved ints (8) = 32 bytes.
		/// </summary>
		public Int32 nReserved1;
		public Int32 nReserved2;
		/// <summary>
		///The number of bytes for a single instance object when it is serialized as a byte stream
		/// </summary>
		public Int32 Size
		{
			get { return 32; }
		}
	}

	/// <summary>
	///Trigger attribute details record
	/// </summary>
	public struct SavePointAttribute
	{
		/// <summary>
		/// 24 ints of 4 bytes each give the 96 bytes that Size reports.
		/// </summary>
		public Int32 nSignalType;
		public Int32 nReserved;
		public Int32 nAttributeNum;
		public Int32 nReserved0;
		public Int32 nReserved1;
		public Int32 nReserved2;

		public Int32 curval;
		public Int32 max;
		public Int32 min;
		public Int32 peak;
		public Int32 avr;
		public Int32 rms;
		public Int32 Leq;
		public Int32 Lmax;
		public Int32 peakfreq;
		public Int32 nReserved3;
		public Int32 nReserved4;
		public Int32 nReserved5;
		public Int32 nReserved6;
		public Int32 nReserved7;
		public Int32 nReserved8;
		public Int32 nReserved9;
		public Int32 nReserved10;
		public Int32 nReserved11;

		public Int32 Size
		{
			get { return 96; }
		}

	}
	/// <summary>
	///Time information of a sampled frame
	/// </summary>
	public struct SavePointTimeInfo
	{
		/// <summary>
		/// This is a seconds part plus a nanoseconds part, two 4-byte unsigned ints totalling 8
		/// bytes.
		/// </summary>
		public UInt32 nSeconds;
		public UInt32 nNanoSeconds;

		public Int32 Size
		{
			get { return 8; }
		}
	}
}
