/*
 * Chamber manufacturer choice, with NULL as the first value at 0.
 */
namespace Common.Spider
{
    public enum ChamberManufacturer
    {
        NULL,
        STI,
        SE
    }
}
