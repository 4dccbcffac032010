/*
 * Stores a strain gauge channel's bridge, gauge, resistance, excitation and range settings next to
 * an input and an output descriptor. Initialize prepares both descriptors, then applies defaults:
 * gauge factor 2.0, gauge resistance 120, shunt resistance 100000, excitation 2.5, Young's factor
 * 1.0, a strain range of -0.025 to 0.025, and nReserved3 = 1. Fields it skips, such as
 * fPoissonRatio, fLeadR, nBridgeType and fGainCorrector, keep their previous values.
 */
namespace Common
{
    public struct StrainGageModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nChannelID;	//Channel Select
        public int nOutputType;	//strain/ Yong-ModuleS 
        public int nBridgeType;	//bridge Mode
        public float fMinStrain;		//Strain Low
        public float fMaxStrain;	    //strain high 
        public float fGaugeFactor;	    //GF
        public float fGaugeR;		    //Gr
        public float fPoissonRatio;	    //v
        public float fShuntR;		    //rs         
        public float fLeadR;		    //rl
        public float fExVolt;		    //excitation voltage
        public float fYoungsFactor;	    //Yongs E factor
        public int  fGainCorrector;     // 通道增益校正       
        public int nQBMode;
        public int nReserved3;	        // disp/voltage/
        public int nReserved4;
        public int nReserved5;
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();

            fGaugeFactor = 2.0f;//Std. 
            fGaugeR = 120f;
            fShuntR = 100000f;
            fExVolt = 2.5f;
            fYoungsFactor = 1.0f;
            // 25.0E-3 is 0.025, so the default range is symmetric about zero.
            fMinStrain = -25.0E-3f;
            fMaxStrain = 25.0E-3f;
            nReserved3 = 1;
        }
    }
}
