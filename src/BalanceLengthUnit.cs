namespace Common
{
    /// <summary>
    /// Values as BalanceModule.nLengthUnit lists them; BalanceParam parses the names, ignoring case.
    /// </summary>
    public enum BalanceLengthUnit
    {
        cm = 0,
        inch = 1,
        mm = 2
    }
}
