/*
 * Per-channel strain gauge settings kept as public fields plus private reserved slots, some
 * exposed through named properties. The constructor sets gauge factor 2, gauge resistance 120,
 * shunt 100000, excitation 2.5, Young's factor 1 and a strain range of -0.025 to 0.025.
 * nBridgeType packs two things: its low byte holds the bridge type, and bit 16 marks a channel
 * with no strain quantity. CopyFrom and IsSame both walk every field, private ones included, so a
 * new field must be added to both.
 */
using System;

namespace Common.Spider
{
    /// <summary>
    /// 路的构成
    /// </summary>
    [Serializable]
    public class SGChannelConfig
    {
        public int nChannelID;
        public int nBridgeType;
        public float fMinStrain;
        public float fMaxStrain;
        public float fGaugeFactor;
        public float fGaugeR;
        public float fPoissonRatio;
        public float fShuntR;//Rm
        public float fLeadR;//Rs
        public float fExVolt;
        public float fExpectedOutVolt; // 预期值
        public Int32 nCalibrationMode; //标记是否进行简单收遮和桥路误差校正
        public float fYoungsFactor; //新加杨氏模量
        public Int32 nEnableRemoteSensing;//启用远程传感
        public Int32 nQBMode;	//一般桥路，QuarterBridgeMode
        /// <summary>
        /// Backing store for nNeedCalibration; the initialiser makes every new config start at 1.
        /// </summary>
        private Int32 nReserved3 = 1;
        public Int32 nNeedCalibration	//标记是否进行简单归零校正和桥路误差校正
        {
            get { return nReserved3; }
            set { nReserved3 = value; }
        }

        private Int32 nReserved4;
        public Int32 nReadSensorExcitationType	//标记是否获取传感器提供的激励信息
        {
            get { return nReserved4; }
            set { nReserved4 = value; }
        }

        /// <summary>
        /// No property reads this field or the two trailing floats; CopyFrom carries them along and
        /// IsSame compares them.
        /// </summary>
        private Int32 nReserved5;
        private Single fReserved1;	//标记传感器提供的激励电压值
        public float fSensorExcitationVoltage
        {
            get { return fReserved1; }
            set { fReserved1 = value; }
        }
        private Single fReserved2;
        private Single fReserved3;

        public SGChannelConfig()
        {
            fGaugeFactor = 2f;
            fGaugeR = 120f;
            fShuntR = 100000f;
            fExVolt = 2.5f;
            fYoungsFactor = 1;
            fMinStrain = -0.025f;
            fMaxStrain = 0.025f;
        }

        /// <summary>
        /// 设置没有应变数量
        /// </summary>
        /// <param name="isStrain"></param>
        public void SetChannel2NoneStrainQuantity(bool isStrain)
        {
            // isStrain false sets bit 16 (0x00010000) and true clears it; the bridge type in the
            // low byte is left as it is.
            if (!isStrain)
                nBridgeType |= 0x00010000;
            else
                nBridgeType &= ~0x00010000;
        }

        public void SetBridgeType(StrainGageBridgeType bridgeType)
        {
            // Only the lowest byte is replaced, so the no-strain flag survives: on a little-endian
            // machine, nBridgeType 0x00010003 with a bridge type of value 5 becomes 0x00010005.
            byte[] tmp = BitConverter.GetBytes(nBridgeType);
            tmp[0] = (byte)bridgeType;
            nBridgeType = BitConverter.ToInt32(tmp, 0);
        }

        public StrainGageBridgeType GetBridgeType()
        {
            // The cast keeps the low 16 bits, so bit 16 never leaks in and 0x00010005 yields 5;
            // bits 8 to 15 are kept as well, though SetBridgeType writes only the low byte.
            Int16 tmp = (Int16)nBridgeType;
            return (StrainGageBridgeType)tmp;
        }

        /// <summary>
        /// 从输入对象拷贝参数到本对象
        /// </summary>
        /// <param name="source"></param>
        public void CopyFrom(SGChannelConfig source)
        {
            // source must not be null; every field, reserved ones included, is copied by value.
            nChannelID = source.nChannelID;
            nBridgeType = source.nBridgeType;
            fMinStrain = source.fMinStrain;
            fMaxStrain = source.fMaxStrain;
            fGaugeFactor = source.fGaugeFactor;
            fGaugeR = source.fGaugeR;
            fPoissonRatio = source.fPoissonRatio;
            fShuntR = source.fShuntR;
            fLeadR = source.fLeadR;
            fExVolt = source.fExVolt;
            fExpectedOutVolt = source.fExpectedOutVolt;
            nCalibrationMode = source.nCalibrationMode;
            fYoungsFactor = source.fYoungsFactor;
            nEnableRemoteSensing = source.nEnableRemoteSensing;
            nQBMode = source.nQBMode;
            nReserved3 = source.nReserved3;
            nReserved4 = source.nReserved4;
            nReserved5 = source.nReserved5;
            fReserved1 = source.fReserved1;
            fReserved2 = source.fReserved2;
            fReserved3 = source.fReserved3;
        }
        public bool IsSame(SGChannelConfig other)
        {
            // Exact comparison of every field: floats use ==, so a NaN in either config makes them
            // differ, and a null other throws.
            return nChannelID == other.nChannelID &&
                nBridgeType == other.nBridgeType &&
                fMinStrain == other.fMinStrain &&
                fMaxStrain == other.fMaxStrain &&
                fGaugeFactor == other.fGaugeFactor &&
                fGaugeR == other.fGaugeR &&
                fPoissonRatio == other.fPoissonRatio &&
                fShuntR == other.fShuntR &&
                fLeadR == other.fLeadR &&
                fExVolt == other.fExVolt &&
                fExpectedOutVolt == other.fExpectedOutVolt &&
                nCalibrationMode == other.nCalibrationMode &&
                fYoungsFactor == other.fYoungsFactor &&
                nEnableRemoteSensing == other.nEnableRemoteSensing &&
                nQBMode == other.nQBMode &&
                nReserved3 == other.nReserved3 &&
                nReserved4 == other.nReserved4 &&
                nReserved5 == other.nReserved5 &&
                fReserved1 == other.fReserved1 &&
                fReserved2 == other.fReserved2 &&
                fReserved3 == other.fReserved3;
        }
    }
}
