using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// VIB is 0 even though it is declared after Cool. default(PIDRowType) is therefore VIB, and
    /// the values are not in declaration order.
    /// </summary>
    public enum PIDRowType
    {
        /// <summary>
        /// 加热
        /// </summary>
        Heat = 1,
        /// <summary>
        /// 制冷
        /// </summary>
        Cool = 2,
        /// <summary>
        /// 震动
        /// </summary>
        VIB = 0,
        /// <summary>
        /// 加湿
        /// </summary>
        HUM = 3,
        /// <summary>
        /// 除湿
        /// </summary>
        DEHUM = 4,
        /// <summary>
        ///所有加热
        /// </summary>
        HeatBalance = 5,
        /// <summary>
        ///所有制冷
        /// </summary>
        CoolBalance = 6
    }
}
