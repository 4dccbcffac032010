/*
 * Chooses how record files are split: not at all, by frame count, or by file size.
 */
namespace Common.Spider
{
    public enum NASDivRecordFileFlag
    {
        
        None = 0,
        
        ByFrameCount = 1,
        
        ByFileSize = 2,
    }
}
