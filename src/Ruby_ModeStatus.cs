namespace Common
{
    /// <summary>
    /// Implicit values run 0 to 4; reordering members renumbers them.
    /// </summary>
    public enum Ruby_ModeStatus
    {
        /// <summary>
        /// Being 0, Unknown is the default for an unset field.
        /// </summary>
        Unknown, // 未知
        USB,     // USB模式
        BLUETOOTH,//蓝牙模式
        ISA100,  //isa100适配器
        WORK,    //工作模式
    }
}
