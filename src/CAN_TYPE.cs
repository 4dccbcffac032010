namespace Common
{
    /// <summary>
    /// Frame type of a database message; DBCMessage keeps it as the top bit of pnid and gives it
    /// out as an int through CAN_Type_Int (CAN_Standard 0, CAN_Extended 1).
    /// </summary>
    public enum CAN_TYPE
    {
        CAN_Standard,
        CAN_Extended
    }
}
