/*
 * Choices for how the channel table of a new test is set up.
 */
namespace Common.Spider
{
    public enum ChannelTableOption
    {
        UseDefaultSettings,
        PreserveSettings,
        UseLibrary,
        PopUp
    }
}
