using System;
using System.Linq;

namespace Common
{
    /// <summary>
    /// Marks a field of class FramelessComponent whose value is a vary parameter of that component.
    /// A vary parameter is a variable that is read from or written to a testing process and a corresponding 
    /// widget must be attached. The calculation of a vary parameter should be suspended if it is unattached.
    /// Otherwise, its value will not be monitored.
    /// </summary>
    public class VaryParameterAttribute : Attribute
    {
        public VaryParameterAttribute()
        {

        }
    }
}
