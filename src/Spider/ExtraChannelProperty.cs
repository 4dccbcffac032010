namespace Common.Spider
{
    /// <summary>
    /// 用于存放各种额外属性
    /// </summary>
    public enum ExtraChannelProperty
    {
        /// <summary>
        /// GUID of Camera. [Recorded Control Material 拍摄控制材料]
        /// </summary>
        CameraGUID
    }
}
