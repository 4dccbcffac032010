using System;

namespace Common
{
    /// <summary>
    /// Table carried by VDCSyncPackageEx.VDCDataTable. The package reads no member of it.
    /// </summary>
    [Serializable]
    public class VDCDataTable
    {
    }
}
