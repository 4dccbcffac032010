/*
 * Channel axis directions X, Y, Z, with values 0, 1, 2.
 */
namespace Common
{
    public enum ChannelDirection
    {
        X,
        Y,
        Z
    }
}
