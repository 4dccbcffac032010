using System;

namespace Common.Spider
{
    /// <summary>
    /// Twenty-four UInt32 fields make 96 bytes in this order; resizing or moving one shifts every
    /// later field.
    /// </summary>
    [Serializable]
    public struct HARDWARECONFIG
    {
        public UInt32 nFlag;//是否含有有效数据
        public UInt32 nDeviceType;//枚举信息
        public UInt32 nSN;//机器编号
        public UInt32 nMajor;//主版本号
        public UInt32 nMinor;//次版本号
        public UInt32 nProdVer;//产品代码
        public UInt32 nTotalChNum;//通道总数目
        public UInt32 nDspClock;//DSP频率 专有信息
        public UInt32 nDspSDram;//DSP SDRAM 专有信息
        public UInt32 nDspFlash;//DSP FLASH专有信息
        public UInt32 nBanks;//可用的板卡数目
        public UInt32 nHighSamp;//是否为超高速版
        public UInt32 nMicoClock;//MICO频率
        public UInt32 nMicoSdram;//MICO SDRAM 大小
        public UInt32 nMicoFlash;//MICO FLASH大小
        public UInt32 nInputRange;//输入动态范围
        public UInt32 nPCBID;//第一位表示电池。5=EU，8=CHA
        public UInt32 nOEMType;	//OEM产品编号，如1 = VBS1
        public UInt32 nCheckSumFlag1;   //无用标识信息
        public UInt32 nCheckSumFlag2;   //无用标识信息
        public UInt32 nChargeFlag;//0或者无用信息都表示电荷49，4=电荷40,3=10.1(CCLD), 2=10CCLD仅10，1=仅1V
        /// <summary>
        /// Bits count from the lowest, so 5 (binary 101) sets the first and third switches.
        /// </summary>
        public UInt32 nFlagSwitchs;//每一位为1,代表使用对应的线缆,第一位代表使用电池，第2位代表自动公路车，第3位代表舰船应用，第4位代表航空应用
        public UInt32 nValidFlag1;//是否是出厂C++编写的数据
        public UInt32 nValidFlag2;//是否有效
    }
}
