using System;

namespace Common
{
    /// <summary>
    /// USI文件相关.
    /// </summary>
    public enum EUType
    {
        /// <summary>
        /// SI unit.
        /// </summary>
        SI = 0,
        /// <summary>
        /// US unit.
        /// </summary>
        US
    }

    /// <summary>
    /// Values count up from Acceleration = 0 in declaration order; members without comments still
    /// take their number from position.
    /// </summary>
    public enum QuantityType
    {
        /// <summary>
        /// 加速度.
        /// </summary>
        Acceleration = 0,
        /// <summary>
        /// 速度.
        /// </summary>
        Velocity,
        /// <summary>
        /// Displacement is 2 and Force is 3 by position.
        /// </summary>
        Displacement,
        Force,
        /// <summary>
        /// 角加速度.
        /// </summary>
        AngularAcceleration,
        /// <summary>
        /// 角速度.
        /// </summary>
        AngularVelocity,
        /// <summary>
        /// Moment and Power follow at 6 and 7.
        /// </summary>
        Moment,
        Power,
        /// <summary>
        /// 流量.
        /// </summary>
        Flux,
        /// <summary>
        /// SoundPower is 9, between Flux and Resistance.
        /// </summary>
        SoundPower,
        /// <summary>
        /// 电阻.
        /// </summary>
        Resistance,
        /// <summary>
        /// 电流.
        /// </summary>
        Current,
        /// <summary>
        /// 电压.
        /// </summary>
        Voltage,
        /// <summary>
        /// 压力/声压.
        /// </summary>
        SoundPressure,
        /// <summary>
        /// 动态CHG.
        /// </summary>
        Accelerance
    }

    /// <summary>
    /// 包裹.
    /// </summary>
    public enum ModificationType
    {
        /// <summary>
        /// New is 0, so a default value is treated as new.
        /// </summary>
        New = 0,
        Modified,
        Void
    }
}
