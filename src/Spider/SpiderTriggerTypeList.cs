/*
 * Gives each of the four trigger conditions a readable label. The constructor passes the count and
 * two parallel static arrays to the EnumString base through init.
 */
namespace Common.Spider
{
    public class SpiderTriggerTypeList : EnumString<SpiderTriggerType>
    {
        public SpiderTriggerTypeList()
        {
            init(SpiderTriggerTypes.Length, SpiderTriggerTypes, SpiderTriggerTypeNames);
        }
        /// <summary>
        /// A value's position matches its label's position in SpiderTriggerTypeNames. LowLevel at
        /// index 3 pairs with "Trigger Level &lt; Low Level". Reordering either array alone swaps
        /// the labels.
        /// </summary>
        public static readonly SpiderTriggerType[] SpiderTriggerTypes = {
                                                                           SpiderTriggerType.HighEdge,
                                                                           SpiderTriggerType.LowEdge,
                                                                           SpiderTriggerType.HighLevel,
                                                                           SpiderTriggerType.LowLevel
                                                                       };

        public static readonly string[] SpiderTriggerTypeNames ={
																	"Trigger Level > High Edge",
                                                                    "Trigger Level < Low Edge",
                                                                    "Trigger Level > High Level",
                                                                    "Trigger Level < Low Level"
		                                                          };
    }
}
