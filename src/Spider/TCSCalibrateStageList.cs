/*
 * Builds the label list for the three TCS calibration stages from ConstantEnumListTCS's paired
 * arrays.
 */
namespace Common.Spider
{
    public class TCSCalibrateStageList : EnumString<TCSCalibrateStage>
    {
        public TCSCalibrateStageList()
        {
            this.init(ConstantEnumListTCS.tcsCalibrateStages.Length,
                ConstantEnumListTCS.tcsCalibrateStages,
                ConstantEnumListTCS.tcsCalibrateStageNames);
        }
    }
}
