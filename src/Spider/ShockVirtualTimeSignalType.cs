/*
 * Names virtual time signals by fixed numeric codes. Each trailing comment pairs a member with a
 * kACQ_ mode constant of the same value. The codes have gaps (26, 29, 31 to 44), so never step
 * through them by adding one.
 */
namespace Common.Spider
{
    public enum ShockVirtualTimeSignalType
    {
        //ShockProfile
        Profile = 25,		//  { kACQ_VALIDATE_MODE, 25}; 
        HighAbort = 27,		//  { kACQ_HIGH_ABORT_MODE, 27};
        LowAbort = 28,		//  { kACQ_LOW_ABORT_MODE, 28};
        Control = 30,		//  { kACQ_CONTROL_CH_MODE, 30};

        //ShockIntegrals
        Velocity = 45,		//  { kACQ_VELOCITY_MODE, 45}; 
        Displacement = 46,		//  { kACQ_DISPLACEMENT_MODE, 46};
        WaveletAcc = 47,	//  { kACQ_WAVELET_ACCELERATION_MODE, 47 };
        WaveletVel = 48,	//  { kACQ_WAVELET_VELOCITY_MODE, 48 };
        WaveletDisp = 49,	//  { kACQ_WAVELET_DISPLACEMENT_MODE, 49 };
        /// <summary>
        /// Codes 50 to 56 continue without a gap from the integral group above.
        /// </summary>
        OriginalTTHProfile = 50,	//  { kACQ_ORIGINALTTH_PROFILE_MODE, 50 };
        UncompensatedProfile = 51,	//  { kACQ_UNCOMPENSATED_PROFILE_MODE, 51 };
        UncompensatedVelocity = 52,	//  { kACQ_UNCOMPENSATED_VELOCITY_MODE, 52 };
        UncompensatedDisplacement = 53,	//  { kACQ_UNCOMPENSATED_DISPLACEMENT_MODE, 53 };
        ProfileWithWindow = 54,	//  { kACQ_PROFILE_WITH_WINDOW_MODE, 54 };
        VelocityWithWindow = 55,	//  { kACQ_VELOCITY_WITH_WINDOW_MODE, 55 };
        DisplaymentWithWindow = 56,	//  { kACQ_DISPLACEMENT_WITH_WINDOW_MODE, 56 };
    }
}
