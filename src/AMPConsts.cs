/*
 * Collects values shared across the program as public constants: integer timing values, a version
 * number and settings count, two file names, a window class and title, and the keyword strings of
 * a text messaging protocol. The protocol strings fall into message keys, message types such as
 * TEXT or GAIN, and data types that name statuses, interlocks, amplifier and vibrator values, and
 * enable or disable switches.
 */
using System;

namespace Common {
    /// <summary>
    /// These are const, so their values are copied into every assembly compiled against them;
    /// changing one means rebuilding those assemblies too.
    /// </summary>
    public class AMPConsts {
        /// <summary>
        /// Timing values run from StepWait (1000) to ServerPing (180000); TimeOut (90000) is above
        /// WatchDogTime (60000), and SoftDogTime (9000) is far below it.
        /// </summary>
        public const int ConnWait = 5000;
        public const int StepWait = 1000;
        public const int WatchDogTime = 60000;
        public const int TimeOut = 90000;
        public const int ReadyWait = 15000;
        public const int SettingsWait = 45000;
        public const int SoftDogTime = 9000;
        public const int QueueCheckTime = 10000;
        public const int ServerPing = 180000;
        public const float Version = 5.1f;
        public const int MaxSettings = 7;
        public const string AppDataFile = "SC01.dll";
        public const string PasswordFile = "SC02.dll";
        public const string WindowClassName = "SystemControllerClass";
        public const string WindowName = "System Controller";

        // messaging protocol keys
        public const string EStop = "EMERGENCY STOP";
        public const string Interlock = "INTERLOCK TRIPPED:";
        public const string EndInterlock = "AFTER";
        public const string CRLF = "\r";
        public const string Spacer = " ";

        // message types
        public const string TEXT = "TEXT";
        public const string CURSOR = "CURSOR";
        public const string OUTPUT = "OUTPUT";
        public const string FIELD = "FIELD";
        public const string GAIN = "GAIN";

        // message data types
        public const string STATUS = "STATUS";
        public const string WATCHDOG = "WATCHDOG";
        public const string SOFTDOG = "SOFTDOG";
        /// <summary>
        /// There are five interlock data types; EXT1, EXT2, COOL and SLIP each have an -EN/-DS pair
        /// below, TRAVEL has no pair of its own, and OVER-EN and OVER-DS have no INTERLOCK entry.
        /// </summary>
        public const string INTERLOCKEXT1 = "INTERLOCK-EXT1";
        public const string INTERLOCKEXT2 = "INTERLOCK-EXT2";
        public const string INTERLOCKTRAVEL = "INTERLOCK-TRAVEL";
        public const string INTERLOCKCOOL = "INTERLOCK-COOL";
        public const string INTERLOCKSLIP = "INTERLOCK-SLIP";
        public const string VERSION = "VERSION";
        public const string AMPLIFIER = "AMPLIFIER";
        public const string VIBRATOR = "VIBRATOR";
        public const string MAXGAIN = "MAXGAIN";
        public const string MAXCURRENT = "MAXCURRENT";
        public const string READY = "READY";
        public const string F1 = "F1";
        public const string F2 = "F2";
        public const string F3 = "F3";
        public const string F4 = "F4";
        public const string F5 = "F5";
        public const string ON = "ON";
        public const string OFF = "OFF";
        public const string DOG = "DOG";
        public const string MAX = "MAX";
        public const string SOFT = "SOFT";
        public const string CUR = "CUR";
        public const string EXT1EN = "EXT1-EN";
        public const string EXT1DS = "EXT1-DS";
        public const string EXT2EN = "EXT2-EN";
        public const string EXT2DS = "EXT2-DS";
        public const string OVEREN = "OVER-EN";
        public const string OVERDS = "OVER-DS";
        public const string COOLEN = "COOL-EN";
        public const string COOLDS = "COOL-DS";
        public const string SLIPEN = "SLIP-EN";
        public const string SLIPDS = "SLIP-DS";

        public const string VER = "VER";
        public const string SYSTEM = "SYSTEM";
        public const string SETTINGS = "SETTINGS";
        public const string SCREEN = "SCREEN";

        public const string CONTROL = "CONTROL";
    }
}
