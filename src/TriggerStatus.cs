/*
 * Defines three shapes of trigger state. TriggerStatus is a value type whose defaults are applied
 * by Intialize. TriggerStatusEx is a reference type with the same seventeen fields; its
 * constructors either apply the same defaults or copy another instance. TriggerModule repeats the
 * trigger fields up to nOutputStartPoint next to input and output descriptors and block
 * bookkeeping, but it applies no trigger defaults. The defaults shared by the first two are a
 * one-shot arm type and thresholds of -1 and 1.
 */
namespace Common
{
    /// <summary>
    /// 触发模块
    /// </summary>
    public struct TriggerStatus
    {
        /// <summary>
        /// These are the same seventeen fields, in the same order, as TriggerStatusEx.
        /// </summary>
        public int nTriggerFlag;
        public int nTriggerPointIndex;
        public int nTriggerType;
        public int nTriggerMode;
        public int nTriggerAction;
        public int nTriggerArmType;
        public int nCompareType;
        public int nTriggerOffset;
        public float fLow;
        public float fHigh;
        public float fTriggerPointValue;
        public int nTriggerSourceID;
        public int nOutputStartPoint;
        public int nReserved;
        public int nOverlapMode; //!Trigger重叠情况的模式，0-重叠，1-不重叠
        public float fOverlapRatio; //!Trigger相邻两次块不重叠时,重叠所占比例
        public int nOverlapSize; //!Trigger重叠的点数==nBlock*0.01*nOverlapRatio;		

        /// <summary>
        /// Returns an empty string in place of the default type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Sets only the arm type and the two thresholds. Every other field keeps its previous
        /// value, so calling this on a reused struct does not clear flags, indexes or overlap
        /// settings.
        /// </summary>
        public void Intialize() 
        {
            nTriggerArmType = (int)TriggerArmType.OneShot;
            fLow = -1.0f;
            fHigh = 1.0f;
        }
    }

    /// <summary>
    /// Reference-type counterpart of TriggerStatus. Instances are shared by reference, so use the
    /// copy constructor when a separate snapshot is needed.
    /// </summary>
    public class TriggerStatusEx
    {
        public int nTriggerFlag;
        public int nTriggerPointIndex;

        public int nTriggerType;

        public int nTriggerMode;
        public int nTriggerAction;
        public int nTriggerArmType;

        public int nCompareType;
        public int nTriggerOffset;

        public float fLow;
        public float fHigh;
        public float fTriggerPointValue;
        public int nTriggerSourceID;
        public int nOutputStartPoint;
        public int nReserved;

        public int nOverlapMode; //!Trigger重叠情况的模式，0-重叠，1-不重叠
        public float fOverlapRatio; //!Trigger相邻两次块不重叠时,重叠所占比例
        public int nOverlapSize;
        /// <summary>
        /// Applies the same three defaults as TriggerStatus.Intialize; every other field starts at
        /// zero, as class fields do.
        /// </summary>
        public TriggerStatusEx() 
        {
            nTriggerArmType = (int)TriggerArmType.OneShot;
            fLow = -1.0f;
            fHigh = 1.0f;
        }
        /// <summary>
        /// Copies all seventeen fields one by one from tse. Every field is an int or a float, so
        /// later changes to either object never reach the other. A field added to the class must
        /// also be added here, or copies will hold zero for it. Passing null throws a
        /// NullReferenceException on the first read.
        /// </summary>
        public TriggerStatusEx(TriggerStatusEx tse)
        {
            nTriggerFlag = tse.nTriggerFlag;
            nTriggerPointIndex = tse.nTriggerPointIndex;

            nTriggerType = tse.nTriggerType;

            nTriggerMode = tse.nTriggerMode;
            nTriggerAction = tse.nTriggerAction;
            nTriggerArmType = tse.nTriggerArmType;

            nCompareType = tse.nCompareType;
            nTriggerOffset = tse.nTriggerOffset;

            fLow = tse.fLow;
            fHigh = tse.fHigh;
            fTriggerPointValue = tse.fTriggerPointValue;
            nTriggerSourceID = tse.nTriggerSourceID;
            nOutputStartPoint = tse.nOutputStartPoint;
            nReserved = tse.nReserved;

            nOverlapMode = tse.nOverlapMode;
            fOverlapRatio = tse.fOverlapRatio;
            nOverlapSize = tse.nOverlapSize;
        }
    }
    /// <summary>
    /// 触发模块
    /// </summary>
    public struct TriggerModule
    {
        /// <summary>
        /// Combines input and output descriptors with block bookkeeping and a copy of the trigger
        /// fields. It has no overlap fields, and its reserved slot is named nReserved1 rather than
        /// nReserved.
        /// </summary>
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        //其他的参数
        public int nSignalType;
        public int  nSignalID;
        public int nBlockSize;  //!CH1的块大小
        public int nCurrentIndex;   // 当前为第几块
        public int  nTriggerOutputLength;   //!Trigger输出长度=点数
        public int  nValidOutputLength;     //!Trigger有效输出长度=点数
        public int  nTriggerStatusIndex;
        public int nTriggerSequenceType;   //!!触发模式重叠模式下的信号源是输入还是输出
        //m_TriggerStatus
        public int nTriggerFlag;
        public int nTriggerPointIndex;

        public int nTriggerType;

        public int nTriggerMode;
        public int nTriggerAction;
        public int nTriggerArmType;

        public int nCompareType;
        public int nTriggerOffset;

        public float fLow;
        public float fHigh;
        public float fTriggerPointValue;
        public int  nTriggerSourceID;
        public int  nOutputStartPoint;
        public int nReserved1;

        /// <summary>
        /// Prepares only the two descriptors. It applies no arm-type or threshold defaults, so fLow
        /// and fHigh are zero on a fresh struct, not -1 and 1 as TriggerStatus.Intialize sets them.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            inputSignal.Initialize();
            outputSignal.Initialize();
        }

    }
}
