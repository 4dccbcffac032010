/*
 * Keeps process-wide calibration settings in mutable static fields, so every caller sees any
 * change: block size 16 * 1024 = 16384, sampling rate 4 * 4000 = 16000, dwell time, mode, flags
 * and the axis tag.
 */
using System.Linq;

namespace Common
{
    public static class TCSRubyCalibrationControllor
    {
        public const int TCS_RUBY_BLOCKSIZE_4K = 4 * 1024;
        public const int TCS_RUBY_BLOCKSIZE_8K = 8 * 1024;
        public const int TCS_RUBY_BLOCKSIZE_16K = 16 * 1024;
      
        public static int TCS_RUBY_BLOCKSIZE = TCS_RUBY_BLOCKSIZE_16K;
        public static int TCS_RUBY_SAMPLINGRATE = 4 * 4000;
        public static int TCS_TEST_DWELL_TIME = 20;
        public static int TCS_RUBY_CALIBRATION_MODE = 0;
        public static bool NEW_FRAME_REACHED = false;
        public static bool CALCULATE_FFT = false;
        public static bool CALCULATE_FRF = false;

        public static string CURRENT_CALI_AXIS = "RUBY_Z";
        public static bool CheckNeedComputeAxisSignalSignal(string signalName)
        {
            if (string.IsNullOrEmpty(signalName))
            {
                return false;
            }
            
            // An ordinal, case-sensitive substring test: "RUBY_Z_Acc" passes, but "ruby_z" does
            // not.
            return signalName.Contains(CURRENT_CALI_AXIS);
        }
    }
}
