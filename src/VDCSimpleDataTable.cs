using System;

namespace Common
{
    /// <summary>
    /// One table entry of VDCInformationPackage.VDCSimpleDataTableList (XML element
    /// "VDCSimpleDataTable"). The package reads no member of it.
    /// </summary>
    [Serializable]
    public class VDCSimpleDataTable
    {
    }
}
