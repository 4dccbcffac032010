/*
 * Text file formats. UNKNOWN is 3, not 0, so the default is ASCII.
 */
namespace Common.Spider
{
    public enum SpiderFileType
    {
        ASCII = 0,
        CSV = 1,
        XML = 2,
        UNKNOWN = 3
    }
}
