/*
 * Readiness states 0 to 5; ReadyForConnect (0) is the default.
 */
namespace Common.Spider
{
    public enum SystemReadyType
    {
        ReadyForConnect = 0,
        ReadyForEnable,
        ReadyForDetect,
        NotReady,
        AlreadyConnected,
        InvalidSystem
    }
}
