/*
 * Combines a VCSRandomModuleHost and a TempHumModuleHost as fields of one value type.
 */
using Common;

namespace Common
{
    public struct VTHRandomModuleHost
    {
        public VCSRandomModuleHost randomHost;
        public TempHumModuleHost tempHumHost;
    }
}
