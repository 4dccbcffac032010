/*
 * Channel column sets: All (0), StatusOnly, SettingOnly or Customize.
 */
namespace Common.Spider
{
    public enum SpiderChannelColumnsGroup
    {
        All = 0,
        StatusOnly,
        SettingOnly,
        Customize,
    }
}
