namespace Common
{
    /// <summary>
    /// Values as BalanceModule.nWeightUnit lists them; BalanceParam parses the names, ignoring case.
    /// </summary>
    public enum BalanceWeightUnit
    {
        gram = 0,
        inch = 1,
        ounce = 2,
        lb = 3
    }
}
