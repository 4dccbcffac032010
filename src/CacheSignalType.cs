namespace Common
{
    /// <summary>
    /// Which PACacheSignalSetting field limits the cache: FrameCount, TimeLength or BufferSize.
    /// </summary>
    public enum CacheSignalType
    {
        ByFrameCount,
        ByTimeLength,
        ByBufferSize
    }
}
