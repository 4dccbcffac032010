/*
 * Global parameter kinds: TestNumber at 0, RCMProjectNumber at 1.
 */
namespace Common.Spider
{
    public enum GlobalParameterType
    {
        TestNumber, 
        RCMProjectNumber
    }


}
