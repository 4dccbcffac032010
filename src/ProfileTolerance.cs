/*
 * Process-wide temperature and humidity tolerance bounds: alarm at plus or minus 50 and abort at
 * plus or minus 100. They are plain static fields, not readonly, so any code can change them for
 * every reader.
 */
namespace Common
{
    public static class ProfileTolerance
    {
        public static double ToTemHiAbort = 100;
        public static double ToTemHiAlarm = 50;
        public static double ToTemLowAlarm = -50;
        public static double ToTemLowAbort = -100;

        public static double ToHumHiAbort = 100;
        public static double ToHumHiAlarm = 50;
        public static double ToHumLowAlarm = -50;
        public static double ToHumLowAbort = -100;
    }
}
