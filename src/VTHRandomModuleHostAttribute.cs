/*
 * Combines a VCSRandomModuleHostAttribute and a TempHumModuleHostAttribute in one value type.
 */
namespace Common
{
    public struct VTHRandomModuleHostAttribute
    {
        public VCSRandomModuleHostAttribute randomHostAttr;
        public TempHumModuleHostAttribute tempHumHostAttr;
    }
}
