using System;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// ChannelTableElem for PF_Get/SetChannelTableElement: no label or factor (label, unit name and
    /// quantity name travel as their own buffers). The first eleven fields of
    /// SpiderChannelTableElemWrap, in the same order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ChannelTableElemWrap
    {
        public Int32 nChannelID;
        public Int32 nInputRange;
        public Int32 nChannelStatus;
        public float fHighPassFreq;
        public float fCalibGain;
        public float fCalibOffset;
        public AoUnitDSPWrap unit;
        public AoQuantityDSPWrap quantity;
        public AoPhysicalDimensionDSP phydimension;
        public float fSensitivity;
        public float fFlagIntDiff;
    }
}
