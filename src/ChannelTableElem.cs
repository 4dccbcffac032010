namespace Common
{
    /// <summary>
    /// 单个通道. The channel record that CoCo80XChannelTableElem(ChannelTableElem) copies from.
    /// </summary>
    public struct ChannelTableElem
    {
        public int nChannelID;              /*通道编号*/
        public int nInputRange;             /*标定电压 */
        public int nChannelStatus;          /*通道状态 */
        public float fHighPassFreq;         /*高通频率 */
        public float fCalibGain;            /*标定增益 - 敏感系数E.U./Volt */
        public float fCalibOffset;          /*标定偏移 - 用于去除传感器工作电压*/
        public AoUnitDSP Unit;              /*单位名称*/
        public AoQuantityDSP Quantity;      /*物理量名称*/
        public AoPhysicalDimensionDSP PhysicalDimension;   /*物理量纲*/
        public float fSensitivity;          /* Transducer Sensitivity Value */
        public float fFlagIntDiff;          /*选择积分差分的标记位*/
        public string Label;                //通道标签
        /// <summary>
        /// 增益系数
        /// </summary>
        public double factor;

        /// <summary>
        /// Input mode read from the bits of nChannelStatus, as CoCo80XChannelTableElem reads it, so
        /// setting it on a copy that took nChannelStatus keeps the same mode.
        /// </summary>
        public string UIInputMode
        {
            get { return new CoCo80XChannelTableElem { nChannelStatus = nChannelStatus }.UIInputMode; }
        }
    }
}
