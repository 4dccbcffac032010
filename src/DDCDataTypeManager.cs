/*
 * Maps a DDC_DataType code to the matching .NET Type for the six cli types: UInt8, Int16, Int32,
 * Float, Double and String.
 */
using System;
using System.Xml.Serialization;

namespace Common
{  
    public class DDCDataTypeManager
    {
        public static Type ToStandardType(DDC_DataType _ddcDataType)
        {
            switch (_ddcDataType)
            {
                case DDC_DataType.cli_DDC_UInt8:
                    return typeof(byte);
                case DDC_DataType.cli_DDC_Int16:
                    return typeof(Int16);
                case DDC_DataType.cli_DDC_Int32:
                    return typeof(int);
                case DDC_DataType.cli_DDC_Float:
                    return typeof(float);
                case DDC_DataType.cli_DDC_Double:
                    return typeof(double);
                case DDC_DataType.cli_DDC_String:
                    return typeof(string);
            }
            // Any other DDC_DataType value falls through the switch to null, so callers must check
            // for null before using the result.
            return null;
        }
    }
}
