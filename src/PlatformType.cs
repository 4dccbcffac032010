/*
 * Unknown is 0; CoCo80, CoCo20, CoCo90, CoCo70 and CI_GRS take 1 to 5 in declaration order, not
 * model-number order.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// PlatformType
    /// </summary>
    public enum PlatformType
    {
        Unknown = 0,
        CoCo80,
        CoCo20,
        CoCo90,
        CoCo70,
        /// <summary>
        /// 一体机
        /// </summary>
        CI_GRS,
    }
}
