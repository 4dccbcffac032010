/*
 * Two enum-to-name lists, for tacho types and measurement quantities. Each constructor passes the
 * length of a ConstantEnumList value array as the count, together with that value array and its
 * name array, to the base class init.
 */
namespace Common
{
  #region VDCTachoTypeList class
  /// <summary>
  /// VDCTachoTypeList class
  /// </summary>
  public class VDCTachoTypeList : EnumString<VDCTachoType>
  {
    public VDCTachoTypeList()
    {
      init(ConstantEnumList.TachoTypes.Length, ConstantEnumList.TachoTypes, ConstantEnumList.TachoNames);
    }
  }
  #endregion

  #region MeasurementQuantityList class
  public class MeasurementQuantityList : EnumString<MeasurementQuantityType>
  {
    public MeasurementQuantityList()
    {
      init(ConstantEnumList.arrValue_VDCMeasurementQuantity.Length,
           ConstantEnumList.arrValue_VDCMeasurementQuantity, 
           ConstantEnumList.arrString_VDCMeasurementQuantity);
    }
  }
  #endregion
}
