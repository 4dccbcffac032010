/*
 * Charge types with explicit values, from None at 0 to Charge1000 at 5.
 */
namespace Common.Spider
{
    public enum ChargeType
    {
        None = 0,
        Charge49000 = 1,
        Charge40000 = 2,
        Charge10100 = 3,
        Charge10000 = 4,
        Charge1000 = 5
    }
}
