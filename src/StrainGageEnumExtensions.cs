/*
 * Classifies StrainGageBridgeType values as half, full or quarter bridge, each by exactly two enum
 * values. Any other value gets false from all three.
 */
namespace Common
{
    public static class StrainGageEnumExtensions
    {

        public static bool IsHalfBridge(this StrainGageBridgeType bridgeType)
        {
            if (bridgeType == StrainGageBridgeType.Half_1 || bridgeType == StrainGageBridgeType.Half_2)
                return true;
            else
                return false;
        }

        public static bool IsFullBridge(this StrainGageBridgeType bridgeType)
        {
            if (bridgeType == StrainGageBridgeType.Full_2 || bridgeType == StrainGageBridgeType.Full_1)
                return true;
            else
                return false;
        }

        public static bool IsQuarterBridge(this StrainGageBridgeType bridgeType)
        {
            if (bridgeType == StrainGageBridgeType.Quarter_1 || bridgeType == StrainGageBridgeType.Quarter_2)
                return true;
            else
                return false;
        }
    }
}
