/*
 * Serializable settings for building one signal from many. The outer info holds an enable flag, a
 * mode, a master serial number and 128 module slots, and each module lists up to 32 channel ids
 * with matching weights. The constructor fills every slot with a new module so none starts null.
 * ModuleCount and SignalCount are not checked here against the array lengths.
 */
using System;

namespace Common.Spider
{
    /// <summary>
    /// 信号合成通道模块组件
    /// </summary>
    [Serializable]
    public class SynthesizeModule
    {
        /// <summary>
        /// 模块SN
        /// </summary>
        public long ModuleSN;
        /// <summary>
        /// 参与合成的通道数量
        /// </summary>
        public int SignalCount;
        /// <summary>
        /// 参与合成的通道ID（根据DSP的通道ID号从0开始）
        /// </summary>
        public int[] SignalIDs = new int[32];
        /// <summary>
        /// 参与合成通道对应的权值
        /// </summary>
        public float[] ControlWeights = new float[32];
    }

    /// <summary>
    /// 信号合成
    /// </summary>
    [Serializable]
    public class SignalSynthesizeInfo
    {
        public bool Enable;
        public SynthesizeMode SynthesizeMode;
        /// <summary>
        /// 组件个数，包含主机和扩展
        /// </summary>
        public uint ModuleCount;
        /// <summary>
        /// 主机SN
        /// </summary>
        public long MasterSN;
        public SynthesizeModule[] SynthesizeModules = new SynthesizeModule[128];

        public SignalSynthesizeInfo()
        {
            for (int i = 0; i < SynthesizeModules.Length; i++)
            {
                SynthesizeModules[i] = new SynthesizeModule();
            }
            Enable = false;
            ModuleCount = 0;
            MasterSN = 0;
        }

    }
}
