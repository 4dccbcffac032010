/*
 * Bellcore type choices, numbered 0 to 3, with None at 0.
 */
namespace Common.Spider
{
    public enum BellcoreType
    {
        None,
        Bellcore12,
        Bellcore3,
        Bellcore4
    }
}
