/*
 * Chooses whether record files are divided by devices or saved as one large file.
 */
namespace Common.Spider
{
    public enum NASRecordFileSaveType
    {
        
        DivByDevices = 0,
        
        SingleLarge = 1,
    }
}
