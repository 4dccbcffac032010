/*
 * Storage targets; Flash is 0 and so the default, and None is 3.
 */
namespace Common.Spider
{
    public enum StorageMediaType
    {
        Flash = 0,
        NAS,
        PC,
        None,
    }
}
