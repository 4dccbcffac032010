/*
 * Names kinds of references between objects, each written as source To target, numbered 0 through
 * 10 without gaps.
 */
namespace Common.Spider
{
    public enum ObjectReferenceType
    {
        TestToSystem = 0,
        SystemToModule = 1,
        RCMProjectToTest = 2,
        RCMSiteToGPSLocation = 3,
        HardwareProfileToSystem = 4,
        TestToHardwareProfile = 5,
        RCMProjectToSystem = 6,
        RCMSystemToChannel = 7,
        RCMSystemToPendingTask = 8,
        RCMProjectToPendingTask = 9,
        TestToTestList = 10,
    }
}
