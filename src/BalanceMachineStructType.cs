namespace Common
{
    /// <summary>
    /// Single-plane structures are 1 and 2 (IsSingalPanelMachine: 1 and above); double-plane
    /// structures are 0 and below (IsDoublePanelMachine: 2 and below, tested after single-plane).
    /// </summary>
    public enum BalanceMachineStructType
    {
        M1_M2 = 1,
        M1M2_ = 2,
        M1__M2 = -3,
        _M1M2_ = -2,
        M1M2__ = -1,
        M1_M2_ = 0
    }
}
