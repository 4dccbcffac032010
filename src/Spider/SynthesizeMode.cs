/*
 * Values are powers of two and can be OR-ed: Save | Control = 5. Zero names no member.
 */
namespace Common.Spider
{
    public enum SynthesizeMode
    {
        Save    = 1,
        Display = 2,
        Control = 4,
    }
}
