/*
 * Identifies items in three numbered groups: recording fields from 0, signal fields from 1000, and
 * frequency-signal fields from 2000.
 */
namespace Common
{
    public enum OrderItem
    {
        Recording = 0,
        Recording_UserAnnotation = 1,
        Recording_Name = 2,
        Recording_CreationTime = 3,
        Recording_Path = 4,
        Recording_Type = 5,
        Recording_Instrument = 6,
        Recording_DeviceSN = 7,
        Recording_TestNote = 8,
        Recording_User = 9,
        Recording_Version = 10,

        /// <summary>
        /// Each group's bare member holds the round base value, and its fields count up from base
        /// plus one. So value / 1000 gives the group, e.g. Signal_SamplingRate 1004 / 1000 = 1.
        /// </summary>
        Signal = 1000,
        Signal_UserAnnotation = 1001,
        Signal_Name = 1002,
        Signal_GeneratedTime = 1003,
        Signal_SamplingRate = 1004,
        Signal_BlockSize = 1005,
        Signal_FrameCount = 1006,
        Signal_Duration = 1007,
        Signal_UnitX = 1008,
        Signal_UnitY = 1009,
        Signal_UnitZ = 1010,

        FreqSignal = 2000,
        FreqSignal_NumberOfLines = 2001,
        FreqSignal_SpectrumAvgMode = 2002,
        FreqSignal_DampingFactor = 2003,
        FreqSignal_WeightingType = 2004,
        FreqSignal_WindowType = 2005,
        FreqSignal_WindowStartTime = 2006,
        FreqSignal_WindowDurationTime = 2007,
    }
}
