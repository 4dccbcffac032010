/*
 * Holds one output channel's settings: which module and channel, enable and selection flags, and a
 * separate group of parameters for each waveform kind, from sine and chirp to random profiles and
 * real-time playback.
 */
namespace Common.Spider
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// As a struct, assignment copies every field, but the byte arrays and lists are references, so
    /// a copy shares them with the original.
    /// </summary>
    [Serializable]
    public struct OutputSettingStruct : ILoggable
    {
        /// <summary>
        /// Module serial number and channel index together name the output; they are null and 0 in
        /// a default value.
        /// </summary>
        public string Output_Module_SN;
        public int Output_CH_Index;
        public bool Output_Enabled;
        public bool Output_Selected;
        public bool Output_Synchronized;
        public int Output_Type;
        public bool IsTachoCh;
        /// <summary>
        ///     信号偏置
        ///     Sine波形
        /// </summary>
        public double Output_Sine_Offset;
        /// <summary>
        ///     扫描正弦偏置
        /// SweptSine波形
        /// </summary>
        public double Output_SweptSine_Offset;
        /// <summary>
        ///     噪声偏置
        ///     Noise波形
        /// </summary>
        public double Output_Noise_Offset;
        /// <summary>
        /// 扫描正弦相位
        /// </summary>
        public double Output_SweptSine_Phase;

        /// <summary>
        /// Each waveform keeps its own amplitude and frequency fields, so setting one waveform's
        /// values does not overwrite another's.
        /// </summary>
        public double Output_Sine_Ampl;
        public double Output_Sine_Freq;
        public double Output_Sine_Phase;
        public bool Output_Sine_PhaseEnable;
        public double Output_Triangle_Ampl;
        public double Output_Triangle_Freq;
        public double Output_Square_Ampl;
        public double Output_Square_Freq;
        public double Output_Noise_RMS;
        public double Output_PinkNoise_RMS;
        public double Output_DC_Ampl;
        public double Output_Chirp_Ampl;
        public double Output_Chirp_LowFreq;
        public double Output_Chirp_HighFreq;
        /// <summary>
        /// Chirp, burst chirp and burst random each add a period and a percent to their low and
        /// high frequency range.
        /// </summary>
        public double Output_Chirp_Period;
        public double Output_Chirp_Percent;
        public double Output_BurstChirp_Ampl;
        public double Output_BurstChirp_LowFreq;
        public double Output_BurstChirp_HighFreq;
        public double Output_BurstChirp_Period;
        public double Output_BurstChirp_Percent;
        public double Output_SweptSine_Ampl;
        public double Output_SweptSine_LowFreq;
        public double Output_SweptSine_HighFreq;
        public double Output_SweptSine_Period;
        /// <summary>
        /// An arbitrary wave is a raw byte buffer plus the header describing it; periodic and
        /// pseudo random keep their own buffer and header pair.
        /// </summary>
        public byte[] Output_Arb_Buffer;
        public ArbitaryWaveParamHead Output_Arb_Header;
        /// <summary>
        /// Profile lists are null in a default value and must be created before points are added.
        /// </summary>
        public List<ProfileElemDsp> Output_Random_Profile;
        public double Output_ShapedRandom_RMS;
        public int Output_Duration;
        /// <summary>
        /// PlaybackStruct is a value type, so its fields are copied along with this struct, unlike
        /// the lists.
        /// </summary>
        public PlaybackStruct Output_Playback;
        public double Output_BurstRandom_Ampl;
        public double Output_BurstRandom_LowFreq;
        public double Output_BurstRandom_HighFreq;
        public double Output_BurstRandom_Period;
        public double Output_BurstRandom_Percent;
        public List<ProfileElemDsp> Output_BurstShapeRandom_Profile;
        public double Output_BurstShapeRandom_RMS;
        public double Output_BurstShapeRandom_Period;
        public double Output_BurstShapeRandom_Percent;
        public byte[] Output_PeriodicRandom_Arb_Buffer;
        public ArbitaryWaveParamHead Output_PeriodicRandom_Arb_Header;
        public List<ProfileElemDsp> Output_PeriodicRandom_Profile;
        public double Output_PeriodicRandom_RMS;
        public byte[] Output_PseudoRandom_Arb_Buffer;
        public ArbitaryWaveParamHead Output_PseudoRandom_Arb_Header;
        public List<ProfileElemDsp> Output_PseudoRandom_Profile;
        public double Output_PseudoRandom_RMS;
        /// <summary>
        /// Real-time playback: a source channel with filter settings and scale, then an Ex channel
        /// with its own scale and frequency band.
        /// </summary>
        public int Output_RTPlayback_ChannelID;
        public bool Output_RTPlayback_FilterEnabled;
        public double Output_RTPlayback_FCRatio1;
        public double Output_RTPlayback_FCRatio2;
        public int Output_RTPlayback_Order;
        public double Output_RTPlayback_Ripple;
        public double Output_RTPlayback_Attenuation;
        public double Output_RTPlayback_Scale;
        public int Output_RTPlayback_Ex_ChannelID;
        public double Output_RTPlayback_Ex_Scale;
        public double Output_RTPlayback_Ex_LowFreq;
        public double Output_RTPlayback_Ex_HighFreq;
        public bool Output_StopOutputing_AverageReached;
    }
}
