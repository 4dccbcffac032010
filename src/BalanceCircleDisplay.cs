/*
 * Balance circle display styles; UnitCircle is 0 and so the default.
 */
namespace Common
{
    public enum BalanceCircleDisplay
    {
        UnitCircle,
        ClockFace
    }
}
