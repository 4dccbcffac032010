/*
 * A plain value struct that pairs input and output signal attributes with averaging counters and
 * reserved fields. Initialize replaces both attributes with newly built instances and initializes
 * them, because a default struct value leaves them unset.
 */
namespace Common
{
	/// <summary>
	/// CepstrumModule 的摘要说明。
	/// </summary>
	public struct CepstrumModule
	{
        public DataSourceBasicAtrribute inputSignal;
		public DataSourceBasicAtrribute outputSignal;	

		public int nHistorySignalID;
		public int nAverageType;
		public int nAverageNum;
		public int nCurrentCount;//当前平均块数
		public float fAvrGain;
		public float fReserved5;
		public float fReserved6;
		public float fReserved7;
		public int nReserved0;
		public int nReserved1;
		public int nReserved2;
		public int nReserved3;
		public int nReserved4;
		public int nReserved5;
		public int nReserved6;
		public int nReserved7;

		public void Initialize() 
		{
			inputSignal= new DataSourceBasicAtrribute();
			outputSignal= new DataSourceBasicAtrribute();

			inputSignal.Initialize(); 
			outputSignal.Initialize(); 
		}

	}
}
