using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// Trigonometric
    /// </summary>
    public enum PATrigonometric
    {
        /// <summary>
        /// Sin
        /// </summary>
        Sin = 0,
        /// <summary>
        /// Cos
        /// </summary>
        Cos,
        /// <summary>
        /// Tan
        /// </summary>
        Tan,
        /// <summary>
        /// Arc Sin
        /// </summary>
        ArcSin,
        /// <summary>
        /// Arc Cos
        /// </summary>
        ArcCos,
        /// <summary>
        /// Arc Tan
        /// </summary>
        ArcTan,
        /// <summary>
        /// 双曲线Sin
        /// </summary>
        Sinh,
        /// <summary>
        /// 双曲线Cos
        /// </summary>
        Cosh,
        /// <summary>
        /// 双曲线Tan
        /// </summary>
        Tanh,
        /// <summary>
        /// Arc 双曲线Sin
        /// </summary>
        ArcSinh,
        /// <summary>
        /// Arc 双曲线Cos
        /// </summary>
        ArcCosh,
        /// <summary>
        /// Arc 双曲线Tan
        /// </summary>
        ArcTanh
    }
}
