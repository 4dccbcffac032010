namespace Common.Spider
{
    /// <summary>
    /// Implicit values 0 to 3; LinearAcceleration is the default.
    /// </summary>
    public enum ControlQuantityMode
    {
        LinearAcceleration,
        AngularAcceleration,
        AnyQuantity,
        MeaureAcceleration//Only for MIMO measure node
    }
}
