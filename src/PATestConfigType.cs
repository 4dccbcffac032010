using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    /// <summary>
    /// SaveOptions is 0, so a default value means SaveOptions rather than Unknown.
    /// TimeBlockWithWindowApplied is 13.
    /// </summary>
    public enum PATestConfigType
    {
        /// <summary>
        /// 保存选项
        /// </summary>
        SaveOptions = 0,
        /// <summary>
        /// 速度控制
        /// </summary>
        SpeedControl,
        /// <summary>
        /// 其他选项
        /// </summary>
        OtherOptions,
        /// <summary>
        ///分析参数
        /// </summary>
        AnalysisParameter,
        /// <summary>
        /// Shaker option
        /// </summary>
        ShakerOptions,
        /// <summary>
        /// SRS Reference profile 
        /// </summary>
        SRSReferenceProfilePanel,
        /// <summary>
        /// LocationId
        /// </summary>
        LocationId,
        /// <summary>
        /// FDS
        /// </summary>
        FDSParameters,
        /// <summary>
        /// SRS 
        /// </summary>
        SRSParameters,
        /// <summary>
        /// SRS Reference profile to display
        /// </summary>
        SRSReferenceToDisplay,
        /// <summary>
        /// SRS Reference profile to save
        /// </summary>
        SRSReferenceToSave,
        /// <summary>
        /// Changed Labels
        /// </summary>
        ChangedLabels,
        /// <summary>
        /// Order Marker parameters
        /// </summary>
        OrderMarkerParameters,
        TimeBlockWithWindowApplied,

        /// <summary>
        /// Unknown is pinned at 0xFFFF (65535), well above the sequential values, so appending
        /// members does not collide with it.
        /// </summary>
        Unknown = 0xFFFF
    }
}
