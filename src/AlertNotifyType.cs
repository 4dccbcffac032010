/*
 * Alert notification styles; Normal is 0 and so the default.
 */
namespace Common
{
    public enum AlertNotifyType
    {
        Normal,
        Block,
        Flash
    }
}
