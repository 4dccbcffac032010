/*
 * Like VTHShockModuleHostAttribute, but holds a VCSShockModuleHostAttributeEx beside the
 * TempHumModuleHostAttribute.
 */
using Common;

namespace Common
{
    public struct VTHShockModuleHostAttributeEx
    {
        public VCSShockModuleHostAttributeEx shockHostAttr;
        public TempHumModuleHostAttribute tempHumHostAttr;
    }
}
