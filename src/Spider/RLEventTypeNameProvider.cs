/*
 * Turns event type values into display labels. It uses one shared instance that is created on
 * first access to Provider. The private constructor fills the dictionary once, and GetName only
 * reads from it. Values without an entry do not give null. GetName returns an "Unknown(...)"
 * string built from the value, unlike RLEventSourceNameProvider.GetName, which returns null.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    public class RLEventTypeNameProvider
    {
        /// <summary>
        /// Shared instance. It is null until the first Provider read, then reused for every later
        /// call.
        /// </summary>
        static RLEventTypeNameProvider provider = null;
        /// <summary>
        /// Keyed by enum value, and only the constructor writes to it. The table never changes
        /// after construction.
        /// </summary>
        Dictionary<RLEventType, string> dicElementNames;

        /// <summary>
        /// Entries are set through the indexer, not Add. A repeated key replaces the earlier label
        /// instead of throwing. If two enum members shared one numeric value, the later line below
        /// would decide the label.
        /// </summary>
        RLEventTypeNameProvider()
        {
            dicElementNames = new Dictionary<RLEventType, string>();

            // Basic test events: RMS limit crossings, abort-check and control-loop status, and
            // test start and stop.
            dicElementNames[RLEventType.RLET_RMSHIGH] = "RMS High";
            dicElementNames[RLEventType.RLET_RMSLOW] = "RMS Low";
            dicElementNames[RLEventType.RLET_ABORT_CHECK] = "Abort Check";
            dicElementNames[RLEventType.RLET_CONTROLLOOP] = "Control Loop Status";
            dicElementNames[RLEventType.RLET_START] = "Start the Test";
            dicElementNames[RLEventType.RLET_STOP] = "Stop the Test";

            // Pretest outcomes and the drive-limit adjustments tied to them.
            dicElementNames[RLEventType.RLET_PRE_MAXDRV] = "Max Drive Reached";
            dicElementNames[RLEventType.RLET_PRE_FINISHED] = "Pretest Finished";
            dicElementNames[RLEventType.RLET_PRE_FAILED] = "Pretest Failed";
            dicElementNames[RLEventType.RLET_PRE_INCMAXDRV] = "Increase Max Drive";
            dicElementNames[RLEventType.RLET_PRE_DECMAXDRV] = "Decrease Max Drive";
            // This label also appears for RLET_EVT_DSA_STARTSCH further down. Labels are not
            // unique, so a label cannot be mapped back to a single event type.
            dicElementNames[RLEventType.RLET_SCH_START] = "Start Schedule";

            //Schedule status
            dicElementNames[RLEventType.RLET_SCH_LEVEL] = "Schedule Level";
            // Schedule status events. Most labels start with "Schedule", but Dwell, Step Sine and
            // Pulse Elapsed do not.
            dicElementNames[RLEventType.RLET_SCH_CHANGE_STATUS] = "Schedule Change Status";
            dicElementNames[RLEventType.RLET_SCH_HOLD] = "Schedule Hold";
            dicElementNames[RLEventType.RLET_SCH_SWEEP] = "Schedule Sweep";
            dicElementNames[RLEventType.RLET_SCH_DWELL] = "Dwell";
            dicElementNames[RLEventType.RLET_SCH_STEPSINE] = "Step Sine";
            dicElementNames[RLEventType.RLET_SCH_ROR_TURN_ONOFF] = "Schedule ROR Operation";
            dicElementNames[RLEventType.RLET_SCH_SOR_TURN_ONOFF] = "Schedule SOR Operation";
            dicElementNames[RLEventType.RLET_SCH_SHOCK_INVERSE_PULSE] = "Schedule Inverse Pulse";
            dicElementNames[RLEventType.RLET_SCH_SHOCK_PULSE_ELAPSED] = "Pulse Elapsed";
            dicElementNames[RLEventType.RLET_NEXT_EVENT] = "Next Schedule Event";

            // Events that a user command starts: level adjustment, average reset and saving the H
            // signal.
            dicElementNames[RLEventType.RLET_USER_ADJLEVEL] = "User Adjust Level";
            dicElementNames[RLEventType.RLET_USER_RESET_AVERAGE] = "User Reset Average";
            dicElementNames[RLEventType.RLET_USER_SAVE_H] = "Save H Signal";

            // User run control: pause, resume and abort, followed by the sweep controls.
            dicElementNames[RLEventType.RLET_USER_PAUSE] = "User Paused";
            dicElementNames[RLEventType.RLET_USER_RESUME] = "User Resume";
            dicElementNames[RLEventType.RLET_USER_ABORT] = "User Abort";
            // The two sweep-speed events are labelled as speed changes, while RLET_USER_SET_FREQ
            // sets a frequency directly.
            dicElementNames[RLEventType.RLET_USER_FREQ_UP] = "Increase Sweep Speed";
            dicElementNames[RLEventType.RLET_USER_FREQ_DOWN] = "Decrease Sweep Speed";
            dicElementNames[RLEventType.RLET_USER_SET_FREQ] = "Set Frequency";
            dicElementNames[RLEventType.RLET_USER_SWEEP_HOLD] = "Hold Sweep";
            dicElementNames[RLEventType.RLET_USER_SWEEP_RELEASE] = "Release Sweep";
            dicElementNames[RLEventType.RLET_USER_SWEEP_DOWN] = "Sweep Down";
            dicElementNames[RLEventType.RLET_USER_SWEEP_UP] = "Sweep Up";

            // User-triggered ROR, SOR, single-pulse and inverse-pulse operations. They parallel
            // the schedule-driven RLET_SCH_ versions above, and the two are told apart by a "User"
            // or "Schedule" prefix.
            dicElementNames[RLEventType.RLET_USER_ROR_TURN_ONOFF] = "User ROR Operation";
            dicElementNames[RLEventType.RLET_USER_ENALBE_SINGLEPULSE] = "Single Pulse Operation";
            dicElementNames[RLEventType.RLET_USER_SOR_TURN_ONOFF] = "User SOR Operation";
            dicElementNames[RLEventType.RLET_USER_SHOCK_INVERSE_PULSE] = "User Inverse Pulse";

            dicElementNames[RLEventType.RLET_USER_ADJSPEEDDELTA] = "User Adjust Speed Delta";

            // Actions run by the event-action mechanism. The RLET_EVT_ prefix keeps them apart
            // from user and schedule events that carry similar wording.
            dicElementNames[RLEventType.RLET_EVT_NEXTLEVEL] = "Next Level";
            dicElementNames[RLEventType.RLET_EVT_INCLEVEL] = "Increase Level";
            dicElementNames[RLEventType.RLET_EVT_DECLEVEL] = "Decrease Level";
            dicElementNames[RLEventType.RLET_EVT_PAUSESCH] = "Pause Schedule";
            dicElementNames[RLEventType.RLET_EVT_CONTINUESCH] = "Continue Schedule";
            dicElementNames[RLEventType.RLET_EVT_BEEP] = "Flash Screen and Beep";
            dicElementNames[RLEventType.RLET_EVT_SENDEMAIL] = "Send E-Mail";
            dicElementNames[RLEventType.RLET_EVT_SAVESIGNALSINLIST] = "Save Signals to PC";
            dicElementNames[RLEventType.RLET_EVT_SAVESCREEN] = "Save Screen";
            dicElementNames[RLEventType.RLET_EVT_CREATEREPORT] = "Create Report";
            dicElementNames[RLEventType.RLET_EVT_DIGITALOUTPUT] = "Digital Output";
            dicElementNames[RLEventType.RLET_EVT_SENDNETMESSAGE] = "Send Message";
            // Has its own label, "Abort Check On/Off". This keeps it distinct from
            // RLET_ABORT_CHECK ("Abort Check") in the first group.
            dicElementNames[RLEventType.RLET_EVT_ABORT_CHECK] = "Abort Check On/Off";
            dicElementNames[RLEventType.RLET_EVT_CONTROLLOOP] = "Control Loop Operation";
            dicElementNames[RLEventType.RLET_EVT_STARTRECORD] = "Start Record";
            dicElementNames[RLEventType.RLET_EVT_STOPRECORD] = "Stop Record";
            // The RLET_EVT_DSA_ entries cover project, schedule and CSA start and stop, plus
            // saving one frame to internal memory.
            dicElementNames[RLEventType.RLET_EVT_DSA_LOADPRJ] = "Load Project";
            dicElementNames[RLEventType.RLET_EVT_DSA_STOPSCH] = "Stop Schedule";
            dicElementNames[RLEventType.RLET_EVT_DSA_STARTSCH] = "Start Schedule";
            dicElementNames[RLEventType.RLET_EVT_DSA_STARTCSP] = "Start CSA";
            dicElementNames[RLEventType.RLET_EVT_DSA_STOPCSP] = "Stop CSA";

            dicElementNames[RLEventType.RLET_EVT_DSA_SAVEONEFRAME] = "Save Signals to Internal Memory";

            // Abort, limit-check switching and warnings, signal source output switching, average
            // reset and calibration switching.
            dicElementNames[RLEventType.RLET_EVT_ABORT] = "Abort Test";
            dicElementNames[RLEventType.RLET_EVT_LIMIT_ON] = "Limit Check On";
            dicElementNames[RLEventType.RLET_EVT_LIMIT_OFF] = "Limit Check Off";
            dicElementNames[RLEventType.RLET_EVT_LIMIT_RUNDURATION] = "Run Duration";
            dicElementNames[RLEventType.RLET_EVT_LIMIT_EXCEED] = "Exceed Limit Warning";
            dicElementNames[RLEventType.RLET_EVT_TURNOUTPUT_ON] = "Turn Signal Source On";
            dicElementNames[RLEventType.RLET_EVT_TURNOUTPUT_OFF] = "Turn Signal Source Off";
            dicElementNames[RLEventType.RLET_EVT_RESET_AVERAGE] = "Reset Average";
            dicElementNames[RLEventType.RLET_EVT_ENABLE_CALIBRATION] = "Enable Calibration";
            dicElementNames[RLEventType.RLET_EVT_DISABLE_CALIBRATION] = "Disable Calibration";

            // System-originated events.
            dicElementNames[RLEventType.RLET_SYS_ABORT] = "System Stopped";
            dicElementNames[RLEventType.RLET_SYS_ALARM] = "System Alarm";

            // Events that fit no group above: position move, user record and save, noise, drive
            // ramp-down and test info.
            dicElementNames[RLEventType.RLET_EDR_MOVE_POSITION] = "Move Position";
            dicElementNames[RLEventType.RLET_USER_RECORD] = "User Record";
            dicElementNames[RLEventType.RLET_USER_SAVE] = "User Save";
            dicElementNames[RLEventType.RLET_MEASNOISE] = "Meas. Noisy";
            dicElementNames[RLEventType.RLET_DRIVERAMPDOWN] = "Drive Ramps Down";
            dicElementNames[RLEventType.RLET_TWR_TESTINFO] = "TWR Test Info.";

            dicElementNames[RLEventType.RLET_PRETEST] = "Running in pre-test";

            dicElementNames[RLEventType.RLET_EVT_RUNDC] = "Run DC Offset";

            // Thirty-two digital input events. Their numbers are zero-padded to two digits so the
            // labels sort in numeric order. For example, RLET_EVT_DIGITALINPUT_9 gives "Receive
            // Digital Input #09", which sorts before "#10".
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_1] = "Receive Digital Input #01";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_2] = "Receive Digital Input #02";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_3] = "Receive Digital Input #03";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_4] = "Receive Digital Input #04";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_5] = "Receive Digital Input #05";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_6] = "Receive Digital Input #06";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_7] = "Receive Digital Input #07";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_8] = "Receive Digital Input #08";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_9] = "Receive Digital Input #09";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_10] = "Receive Digital Input #10";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_11] = "Receive Digital Input #11";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_12] = "Receive Digital Input #12";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_13] = "Receive Digital Input #13";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_14] = "Receive Digital Input #14";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_15] = "Receive Digital Input #15";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_16] = "Receive Digital Input #16";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_17] = "Receive Digital Input #17";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_18] = "Receive Digital Input #18";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_19] = "Receive Digital Input #19";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_20] = "Receive Digital Input #20";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_21] = "Receive Digital Input #21";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_22] = "Receive Digital Input #22";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_23] = "Receive Digital Input #23";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_24] = "Receive Digital Input #24";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_25] = "Receive Digital Input #25";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_26] = "Receive Digital Input #26";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_27] = "Receive Digital Input #27";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_28] = "Receive Digital Input #28";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_29] = "Receive Digital Input #29";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_30] = "Receive Digital Input #30";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_31] = "Receive Digital Input #31";
            dicElementNames[RLEventType.RLET_EVT_DIGITALINPUT_32] = "Receive Digital Input #32";

            // The TH_ variants reuse exactly the same labels as the plain digital input entries.
            // RLET_EVT_DIGITALINPUT_5 and RLET_EVT_TH_DIGITALINPUT_5 both read "Receive Digital
            // Input #05", so only the enum value tells them apart.
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_1] = "Receive Digital Input #01";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_2] = "Receive Digital Input #02";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_3] = "Receive Digital Input #03";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_4] = "Receive Digital Input #04";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_5] = "Receive Digital Input #05";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_6] = "Receive Digital Input #06";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_7] = "Receive Digital Input #07";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_8] = "Receive Digital Input #08";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_9] = "Receive Digital Input #09";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_10] = "Receive Digital Input #10";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_11] = "Receive Digital Input #11";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_12] = "Receive Digital Input #12";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_13] = "Receive Digital Input #13";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_14] = "Receive Digital Input #14";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_15] = "Receive Digital Input #15";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_16] = "Receive Digital Input #16";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_17] = "Receive Digital Input #17";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_18] = "Receive Digital Input #18";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_19] = "Receive Digital Input #19";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_20] = "Receive Digital Input #20";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_21] = "Receive Digital Input #21";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_22] = "Receive Digital Input #22";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_23] = "Receive Digital Input #23";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_24] = "Receive Digital Input #24";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_25] = "Receive Digital Input #25";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_26] = "Receive Digital Input #26";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_27] = "Receive Digital Input #27";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_28] = "Receive Digital Input #28";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_29] = "Receive Digital Input #29";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_30] = "Receive Digital Input #30";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_31] = "Receive Digital Input #31";
            dicElementNames[RLEventType.RLET_EVT_TH_DIGITALINPUT_32] = "Receive Digital Input #32";

            // Time-status threshold warnings, one for each combination of high or low and alarm or
            // abort. That makes four entries.
            dicElementNames[RLEventType.RLET_EVT_EXCEED_HIGH_ALARM] = "Time Status Exceed High Alarm Warning";
            dicElementNames[RLEventType.RLET_EVT_EXCEED_HIGH_ABORT] = "Time Status Exceed High Abort Warning";
            dicElementNames[RLEventType.RLET_EVT_BELOW_LOW_ALARM] = "Time Status Below Low Alarm Warning";
            dicElementNames[RLEventType.RLET_EVT_BELOW_LOW_ABORT] = "Time Status Below Low Abort Warning";

            // Multi-sine versions of the sweep and dwell schedule events.
            dicElementNames[RLEventType.RLET_SCH_MULTI_SWEEP] = "Schedule Multi-Sine Sweep";
            dicElementNames[RLEventType.RLET_SCH_MULTI_DWELL] = "Multi-Sine Dwell";

            dicElementNames[RLEventType.RLET_CHANNELSENSOR_OVERLOAD] = "Channel/Sensor Overload";

            // Video recording control: start, stop and a single snapshot.
            dicElementNames[RLEventType.RLET_VIDEO_REC_START] = "Start video recording";
            dicElementNames[RLEventType.RLET_VIDEO_REC_STOP] = "Stop video recording";
            dicElementNames[RLEventType.RLET_VIDEO_REC_SNAP] = "Snapshot";

            // Amplifier on and off, followed by outgoing CAN and extension commands.
            dicElementNames[RLEventType.RLET_TURN_ON_AMPLIFIER] = "Turn On Amplifier";
            dicElementNames[RLEventType.RLET_TURN_OFF_AMPLIFIER] = "Turn Off Amplifier";

            dicElementNames[RLEventType.RLET_SEND_CANBUS] = "Send CAN Command";
            dicElementNames[RLEventType.RLET_SEND_ESPEC] = "Send Extension Command";

            //逻辑报错
            dicElementNames[RLEventType.RLET_SCH_LOGIC_ALARM] = "Logic Alarm";

            //扩展模块
            dicElementNames[RLEventType.RLET_SCH_EXRELAY_LOST] = "Expansion module lost";

            //PLC
            dicElementNames[RLEventType.RLET_SCH_PLC_LOST] = "PLC connection lost";
            // Three separate PLC states are named: lost (above), connected and disconnected. Each
            // has its own label.
            dicElementNames[RLEventType.RLET_SCH_PLC_CONNECT] = "PLC connection";
            dicElementNames[RLEventType.RLET_SCH_PLC_DISCONNECT] = "PLC disconnected";
        }
        /// <summary>
        /// Builds the instance on the first read and returns the same instance on every later read.
        /// The check and the assignment are not synchronized.
        /// </summary>
        public static RLEventTypeNameProvider Provider
        {
            get
            {
                if (provider == null)
                {
                    provider = new RLEventTypeNameProvider();
                }
                return provider;
            }
        }

        /// <summary>
        /// Uses ContainsKey, then the indexer, to find the label. For a value with no entry, it
        /// fills "Unknown({0})" with the enum value's ToString text. A named member that is missing
        /// from the table therefore shows its member name inside the brackets. It never returns
        /// null.
        /// </summary>
        public string GetName(RLEventType type)
        {
            if (dicElementNames.ContainsKey(type))
                return dicElementNames[type];
            else
                return string.Format("Unknown({0})", type);
        }
    }
}
