/*
 * Amplifier start flag and gain, plus three separate flags that name the test-ending events which
 * stop it.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct AmplifierSetting
    {
        public bool StartAmplifier;
        public int Gain;
        public bool StopByTestScheduleEnds;
        public bool StopByTestAbortedByTheSystem;
        public bool StopByUserPressesStop;
    }
}
