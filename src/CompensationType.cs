namespace Common
{
    /// <summary>
    /// Compensation methods of AVDCompensation, in the order of ESM_CompensationType.arrString.
    /// </summary>
    public enum CompensationType
    {
        RemoveAccDC,
        RemoveVelDC,
        HiPassFilter,
        BrickWallHighPassFilter,
        LowPassFilter,
        HighPassFilterDynamic,
        NewHPF
    }
}
