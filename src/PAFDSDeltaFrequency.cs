/*
 * Each member's value is one less than the number in its name.
 */
namespace Common
{
    public enum PAFDSDeltaFrequency
    {
        delta1 = 0, delta2 = 1, delta3 = 2
    }
}
