namespace Common
{
    /// <summary>
    /// Data types of the DDC data-file library. Like DDC_Error, the values are the library's own
    /// codes, not a sequence.
    /// </summary>
    public enum DDC_DataType
    {
        cli_DDC_UInt8 = 5,
        cli_DDC_Int16 = 2,
        cli_DDC_Int32 = 3,
        cli_DDC_Float = 9,
        cli_DDC_Double = 10,
        cli_DDC_String = 23
    }
}
