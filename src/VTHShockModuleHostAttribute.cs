/*
 * Holds a VCSShockModuleHostAttribute, copied whole on assignment, beside a
 * TempHumModuleHostAttribute.
 */
using Common;

namespace Common
{
    public struct VTHShockModuleHostAttribute
    {
        public VCSShockModuleHostAttribute shockHostAttr;
        public TempHumModuleHostAttribute tempHumHostAttr;
    }
}
