/*
 * Names thirteen statistics, numbered 0 (RMS) through 12 (CrestFactor) without gaps.
 */
namespace Common.Spider
{
    public enum PCDSAStatisticsAttribute
    {
        
        RMS = 0,
        
        Mean = 1,
        
        Max = 2,
        
        Min = 3,
        
        Peak = 4,
        
        PkPk = 5,
        
        Abs = 6,
        
        AccPeak = 7,
        
        VelPeak = 8,
        
        DispPkPk = 9,
        
        Frequency = 10,
        
        Kurtosis = 11,
        
        CrestFactor = 12,
    }
}
