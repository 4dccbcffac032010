/*
 * Values 1 to 7 run in declared order, with MainPulse at 4, three Pre members below it and three
 * Post members above.
 */
namespace Common.Spider
{
    public enum PointType
    {
        
        None = 0,
        
        PreCompensation2 = 1,
        
        PreCompensation1 = 2,
        
        PreTail = 3,
        
        MainPulse = 4,
        
        PostTail = 5,
        
        PostCompensation1 = 6,
        
        PostCompensation2 = 7,
    }
}
