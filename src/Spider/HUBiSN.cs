using System;

namespace Common.Spider
{
    /// <summary>
    /// 声明HUBi的SN结构
    /// </summary>
    public struct HUBiSN
    {
        /// <summary>
        /// A single UInt32, so the struct is 4 bytes.
        /// </summary>
        public UInt32 SN;  //出厂SN
    }
}
