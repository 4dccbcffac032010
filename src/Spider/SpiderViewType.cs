/*
 * View kinds 0 to 8; Undefined (0) is the default value.
 */
namespace Common.Spider
{
    public enum SpiderViewType
    {
        Undefined = 0,
        SpiderSystemView,
        SpiderUnitView,
        ChannelView,
        ChannelCustomizer,
        PointView,
        FileView,
        ParameterSetupView,
        SignalView
    }
}
