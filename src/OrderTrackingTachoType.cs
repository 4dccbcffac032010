/*
 * WithoutTacho is 0, so a default-initialized value is WithoutTacho.
 */
namespace Common
{
    public enum OrderTrackingTachoType
    {
        WithoutTacho = 0,
        WithTacho
    }
}
