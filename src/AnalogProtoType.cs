namespace Common
{
    /// <summary>
    /// Analog filter prototypes, in the order of analogProtoNames.
    /// </summary>
    public enum AnalogProtoType
    {
        ButterWorth,
        Chebyshev,
        Elliptic
    }
}
