using System.Linq;

namespace Common
{
    /// <summary>
    /// Unknown is 0, so a default eNotifyCode reads as Unknown.
    /// </summary>
    public enum eNotifyCode
    {
        Unknown = 0,
        NotDetected = 1,
        NewDetected = 2,
        Connected = 3,
        Disconnected = 4,
        DetectedWithRemoteConnected = 5,//Detected, but selected spider is now under remote control.
        SpiderSystemInvalid = 6,
        UDPSocketError = 7,
        TCPSocketError = 8,
        GetMessageBufferFailed = 9,
        SendMsgWhenDisconnected = 10,
        ConnectOnCloudMode = 11,//Connected, but selected spider is in remote mode.

        //From SpiderAbstract.dll
        SPIDER_NOTIFY_UNHANDLED_EXCEPTION = 12,

        //From Synthesize.dll
        SPIDER_NOTIFY_SYNTHESIZE_REQUIRE_FAILED = 13,

        //From Synthesize.dll
        SPIDER_NOTIFY_SYNTHESIZE_SAVE_ALL_OK = 14,

        //from Synthesize.dll
        SPIDER_NOTIFY_UNICAST_CLIENT_RECONNECTED = 15,

        SPIDER_NOTIFY_SYNTHESIZE_DISPLAY_ALL_OK = 16,

        /// <summary>
        /// IPC codes start at 100, which leaves 17 to 99 unused after code 16.
        /// </summary>
        SPIDER_NOTIFY_IPC_DATA_MESSAGE = 100,
        SPIDER_NOTIFY_IPC_DSP_MESSAGE = 101,
        SPIDER_NOTIFY_IPC_SYNTHESIZE_SAVE_OK = 102
    }
}
