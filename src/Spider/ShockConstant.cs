/*
 * Provides fixed shock-test constants and two lookups that tell whether a block size or a sampling
 * rate is one of the accepted values. The block-size check needs an exact match in BlockSize. The
 * sampling-rate check accepts an exact match or a near one, with a tolerance that shrinks as the
 * listed rate gets smaller.
 */
namespace Common.Spider
{
    public struct ShockConstant
    {
        public const double GFactor = 9.80665;
        public const double PI = 3.1415926;
        public static int[] BlockSize = { 128, 256, 512, 1024, 2048, 4096, 8192, 16384, 32768, 65536 };
        public static double[] SampleRate = { 102400, 81920, 64000,51200,40960,32000,25600,
            20480,16000,12800,10240,8000,6400,5120,4000,3200,2560,2000,1600,1280,1000,800.0
,640.0,500.0,400.0,320.0,250.0,200.0,160.0,125.0,100.0,80.0,62.5,50.0,40.0,
31.25,25.0,20.0,15.625,12.5,10.0,7.8125,6.25,5.0,3.90625,3.125,2.5,
1.953125,1.5625,1.25,0.9765625,0.78125,0.625,0.48828125};

        public static bool IsShockBlockSizeParam(int size)
        {
            
            foreach (int bSize in BlockSize)
            {
                if (size == bSize)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Scans every listed rate. For each one, an exact match returns true at once; otherwise
        /// the difference is compared with a tolerance tier chosen by the size of that listed rate.
        /// </summary>
        public static bool IsShockSamplingRateParam(double samplingRate)
        {
            foreach(var sRate in SampleRate)
            {
                if (sRate == samplingRate)
                    return true;
                double tolerance = 0.0;
                // For example, 51200.0005 matches 51200 because the gap of 0.0005 is below 0.001.
                // In contrast, 5.0001 is rejected against 5.0, since 0.0001 exceeds 0.000001, and
                // it is close to no other entry.
                if (sRate >= 100.0)
                    tolerance = 0.001;
                else if (sRate >= 5.0)
                    tolerance = 0.000001;
                else if (sRate >= 1.25)
                    tolerance = 0.000000001;
                else
                    tolerance = 0.000000000001;
                if (System.Math.Abs(sRate - samplingRate) < tolerance)
                    return true;
            }
            return false;
        }
    }
}
