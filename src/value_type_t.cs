namespace Common
{
    /// <summary>
    /// Value types stored as uint, numbered from integer at 0 to hex at 4.
    /// </summary>
    public enum value_type_t : uint
    {
        vt_integer = 0,
        vt_float,
        vt_string,
        vt_enum,
        vt_hex
    }
}
