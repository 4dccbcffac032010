using System;

namespace Common.Spider
{
    /// <summary>
    /// This is a string-based channel description rather than a fixed binary layout. Many numeric
    /// settings, such as the filter cutoff and sensitivities, are held as strings.
    /// </summary>
    [Serializable]
    public struct SpiderChannelTableEx
    {
        public string ModuleCh;
        public bool Enabled;
        //  0 = DEVICE_TYPE_ACCELEROMETER,
        //	1 = DEVICE_TYPE_LOADCELL,
        //	2 = DEVICE_TYPE_TACHOMETER,
        //  3 = DEVICE_TYPE_UNSPECIFIED
        public short DeviceType;
        public string Description;
        public string SensorSN;
        /// <summary>
        /// ContolWeighting is spelled as it stands.
        /// </summary>
        public string ContolWeighting;
        public string BridgeType;
        public float GageFactor;
        public float GageResistance;
        public float ExcitationVolt;
        public int Calibration;
        public int RemoteSensing;
        public string LowPassFilterFcHz;
        public string ControlDOF;
        public string Direction;
        public string CCSensitivity;
        public string CASensitivity;
        public string DOFs;
        public string MeasPoint;
        public string Coordinate;
        public string Sensor;
        public string InputMode;
        public string ripFilter;
        // mark that this channel is used as reference channel of acceleration in HALT/HASS or Primary Combined of THV Combined test.
        public bool IsDispRefChl;
    }
}
