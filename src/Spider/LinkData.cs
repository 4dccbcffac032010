namespace Common.Spider
{
    /// <summary>
    /// 链接实体
    /// </summary>
    public class LinkData
    {
        /// <summary>
        /// 测试工作模式
        /// </summary>
        public WorkingMode mode;

        /// <summary>
        /// 测试配置类型
        /// </summary>
        public MeasurementConfigType AttachedObjType = MeasurementConfigType.None;

        /// <summary>
        /// 测试类型
        /// </summary>
        public MeasurementConfigType testType = MeasurementConfigType.None;

        /// <summary>
        /// 模态相关参数
        /// </summary>
        public bool IsROREnable;

        /// <summary>
        /// 实时谱相关参数
        /// </summary>
        public bool IsSOREnable;

        /// <summary>
        /// 随机相关参数
        /// </summary>
        public bool IsRSDEnable;
        /// <summary>
        /// Unlike its neighbours this flag has no default initializer and starts false. It is set
        /// separately from IsRSDEnable.
        /// </summary>
        public bool IsSREnable;

        /// <summary>
        /// 环境试验
        /// </summary>
        public bool IsEarthquakeEnable = false;

        /// <summary>
        /// 多频相关参数
        /// </summary>
        public bool IsMultiSine;

        /// <summary>
        /// AOS相关参数
        /// </summary>
        public bool IsAcousticEnable = false;

        /// <summary>
        /// 阶比相关参数
        /// </summary>
        public bool IsOrderTrackingEnable = false;

        /// <summary>
        /// 转子相关参数
        /// </summary>
        public bool IsRotorDynamicsEnable = false;

        /// <summary>
        /// 扫频FRF相关参数
        /// </summary>
        public bool IsSweepSineFRFEnable = false;

        /// <summary>
        /// Spider主板是否在运行评估虚拟通道计算；
        /// 修改为新机箱评估功能（测试项配置页面适配）
        /// </summary>
        public bool IsEvalution = false;

        /// <summary>
        /// 当前测试是否用于获取设备关联的信息；
        /// 包括评估配置的虚拟通道信息；
        /// 仅在连接设备成功之后初始化设置中使用
        /// </summary>
        public bool IsInitializeSetup = false;

        /// <summary>
        /// 是否启用SpiderSVM应变测试
        /// </summary>
        public bool IsSpiderMEnable = false;

        /// <summary>
        /// 是否启用设备应变采集功能
        /// 2020.10.22应变的LinkData拆分为了两个：1：Spider-M的应变测试 2：Spider主机本身的应变测试
        /// 本字段为Spider主机本身的应变测试
        /// </summary>
        public bool IsStrainGageEnabled = false;

        /// <summary>
        /// 标志阶次工作模式
        /// </summary>
        public bool IsTachoTrackingEnable = false;

        /// <summary>
        /// 单盘动平衡相关参数
        /// </summary>
        public bool IsRotorBalanceEnable = false;

        /// <summary>
        /// 动态修正提高相关参数,使用CoCoRT时FFT程序中参数
        /// </summary>
        public bool IsCoCoRT_FFT = false;

        /// <summary>
        /// 动态修正提高相关参数,使用CoCoRT时其他测试程序中参数
        /// </summary>
        public bool IsCoCoRT_DataCondition = false;

        /// <summary>
        /// BellCore GR63-CORE抗震
        /// </summary>
        public bool IsBellCore63 = false;

        /// <summary>
        /// Only mode and attachedObj are set here. Every feature flag starts false, and both type
        /// fields start as None.
        /// </summary>
        public LinkData(WorkingMode md, object obj)
        {
            mode = md;
            attachedObj = obj;
        }

        /// <summary>
        /// Untyped payload. Consumers must cast it according to mode and the type fields.
        /// </summary>
        public object attachedObj;

    }
}
