/*
 * Profile shape: sine at 0 or cosine at 1.
 */
namespace Common.Spider
{
    public enum EnumProfileType
    {
        Sine,
        Cos
    }
}
