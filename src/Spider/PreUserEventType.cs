/*
 * Names 13 user event actions, numbered 0 to 12; None is 0 and thus the default.
 */
namespace Common.Spider
{
    public enum PreUserEventType
    {
        None = 0,
        FlashScreenAndBeep = 1,
        SaveSignalToPC = 2,
        CreateMyReport = 3,
        ScheduleTimerOff = 4,
        AbortCheckOff = 5,
        TurnOnAmplifier = 6,
        TurnOffAmplifier = 7,
        LimitCheckOn = 8,
        LimitCheckOff = 9,
        PredictNotching = 10,
        CANSend = 11,
        ESPECSend = 12,
    }
}
