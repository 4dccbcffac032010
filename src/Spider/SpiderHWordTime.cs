/*
 * Holds an int flag, thirteen time stamps as doubles (vibration, temperature, humidity, and
 * switches 0 to 9), eight channel gains, eight channel offsets, and a trailing int. ByteSize = 44
 * × 4 = 176, which is the sum of the field sizes with no padding: 4 + 13 × 8 + 16 × 4 + 4.
 */
namespace Common.Spider
{
    public struct SpiderHWordTime
    {
        public const int ByteSize = 44 * sizeof(uint);
        public int nFlag;        //4byet
        //time information
        public double dVibTime;    //8byte
        public double dTempTime;//8byte
        public double dHumTime;//8byte
        public double dSwitch0Time;//8byte
        public double dSwitch1Time;//8byte
        public double dSwitch2Time;//8byte
        public double dSwitch3Time;//8byte
        public double dSwitch4Time;//8byte
        public double dSwitch5Time;//8byte
        public double dSwitch6Time;//8byte
        public double dSwitch7Time;//8byte
        public double dSwitch8Time;//8byte				
        public double dSwitch9Time;//8byte					//176
        /// <summary>
        /// Gains and offsets each run over channels 1 to 8; all eight gains come first, then all
        /// eight offsets.
        /// </summary>
        public float fChannelGain1;
        public float fChannelGain2;
        public float fChannelGain3;
        public float fChannelGain4;
        public float fChannelGain5;
        public float fChannelGain6;
        public float fChannelGain7;
        public float fChannelGain8;
        public float fChannelOffset1;
        public float fChannelOffset2;
        public float fChannelOffset3;
        public float fChannelOffset4;
        public float fChannelOffset5;
        public float fChannelOffset6;
        public float fChannelOffset7;
        public float fChannelOffset8;
        public int nAutuStartBL;
    }
}
