namespace Common.Spider
{
    /// <summary>
    /// PT100 = 0, and the thermocouple types follow at 1 to 5.
    /// </summary>
    public enum TICalibrationMode
    {
        PT100,
        Thermocouple_K,			//Type-K thermocouple
        Thermocouple_T,			//Type-T thermocouple
        Thermocouple_J,		    //Type-j thermocouple
        Thermocouple_R,		    //Type-R thermocouple
        Thermocouple_S,
    }
}
