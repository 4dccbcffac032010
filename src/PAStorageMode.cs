using System.Runtime.Serialization.Formatters.Binary;

namespace Common
{
    public enum PAStorageMode
    {
        /// <summary>
        /// Unknown is 0, so a default value means no storage mode is set. OneFileForAllSignals is
        /// 1.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// All signals into one file
        /// </summary>
        OneFileForAllSignals,

        /// <summary>
        /// One signals in a file
        /// </summary>
        OneFileForOneSignal,

        /// <summary>
        /// One kind signals in a file
        /// ex.
        /// FreqSignal,
        /// TimeSignal,
        /// OverallSignal
        /// </summary>
        OneFileForOneType,

        /// <summary>
        /// 在一个录音文件，除了时域的所有信号在一个文件里
        /// 时域的单通道的各种类型信号在一个文件里，有几个时域信号就有几个录音文件
        /// </summary>
        TwoFileForTimeStreamAndOther,
    }
}
