/*
 * Builds the label list for frequency-response calibration methods from the paired arrays in
 * ConstantEnumListTCS, matched by index.
 */
namespace Common.Spider
{
    public class CalibrateFreqRespMethodList : EnumString<CalibrateFreqRespMethod>
    {
        public CalibrateFreqRespMethodList()
        {
            this.init(ConstantEnumListTCS.calibrateFreqRespMethodNames.Length,
                ConstantEnumListTCS.calibrateFreqRespMethods,
                ConstantEnumListTCS.calibrateFreqRespMethodNames);
        }
    }
}
