/*
 * Holds four clocks, real, set, startup and shutdown, with flags enabling appointment boot and
 * shutdown.
 */
namespace Common.Spider
{
    using System;

    [Serializable]
    public struct PLC_ReservationParams
    {
        public PLC_DateTime RealClock;
        public PLC_DateTime SetClock;
        public PLC_DateTime StartupClock;
        public PLC_DateTime ShutdownClock;
        public bool AppointmentBootEnabled;
        public bool AppointmentShutdownEnabled;
    }
}
