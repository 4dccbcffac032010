/*
 * Full is 2 and Major is 1, so Enum.GetValues orders them No, Major, Full.
 */
namespace Common.Spider
{
    public enum PlotGridType
    {
        
        No = 0,
        
        Full = 2,
        
        Major = 1,
    }
}
