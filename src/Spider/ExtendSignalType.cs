namespace Common.Spider
{
    /// <summary>
    /// 为了区分信号的ID类型，以确定它的属性，如是否需要加单位
    /// 提供给扩展库调用
    /// </summary>
    public enum ExtendSignalType
    {
        /// <summary>
        /// Explicit, widely spaced values mean a new member in a gap changes no existing one;
        /// LowAbortSignal 18001 sits one above SRSNotchProfileSignal.
        /// </summary>
        AdvLimitVirtualChannelSignal = 10000,
        AdvLimitVirtualChannelLimitSignal = 15000,
        UserDefineSignal=16000,
        AngleSignal = 16500,
        //for SRS notch
        SRSNotchLimitSignal = 17000,
        SRSNotchProfileSignal = 18000,
        LowAbortSignal = 18001,
        LowAlarmSignal = 18500,
        ShockProfileSRSSignal = 19000,//json

        MIMONVHSignal = 20000,//MIMO 节点-> NVH Test: 基础信号。
                              //MIMO 节点-> Drive Loss: 基础信号。
                              //MIMO 节点-> Auto save tcs in TCSR: 基础信号。
        MIMOProfileSignal = 30000,
        PowerCharacteristicsSignal = 40000,
    }
}
