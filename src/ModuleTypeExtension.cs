/*
 * Extension predicates that sort ModuleType values into groups, so callers can test a module's
 * kind without repeating the value lists.
 */
namespace Common
{
    public static class ModuleTypeExtension
    {
        public static bool IsModuleNullEx(this ModuleType moduleType)
        {
            // ModuleStrainGage is treated the same as ModuleNull here.
            return moduleType == ModuleType.ModuleNull || moduleType == ModuleType.ModuleStrainGage;
        }

        public static bool IsRosetteModuleType(this ModuleType moduleType)
        {
            switch (moduleType)
            {
                case ModuleType.ModuleRectSGStrain:
                case ModuleType.ModuleRectSGStress:
                case ModuleType.ModuleRectSGShear:
                case ModuleType.ModuleRectTwoRosetteSG:
                case ModuleType.ModuleRosette:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsRPMTraceModuleType(this ModuleType calculateType)
        {
            // The first test is an inclusive range over the enum's numeric values from
            // ModuleRPMTraceStrain to ModuleRPMTraceShear. Any value declared between them also
            // counts. Since && binds tighter than ||, ModuleRPMTrace is accepted on its own.
            if (calculateType >= ModuleType.ModuleRPMTraceStrain && calculateType <= ModuleType.ModuleRPMTraceShear ||
                calculateType == ModuleType.ModuleRPMTrace)
                return true;

            return false;
        }

        public static bool IsTempHumModule(this ModuleType type)
        {
            return type == ModuleType.ModuleTempHum;
        }
    }//class ModuleTypeExtension
}
