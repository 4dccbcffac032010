/*
 * Holds one input and one output descriptor with a compare type, an action type, delay, low and
 * high thresholds, a History value and reserved slots. Initialize prepares the two descriptors and
 * leaves every threshold and type at its previous value, which is zero on a fresh struct.
 */
using System;

namespace Common
{
    /// <summary>
    /// 触发模块：根据Tirgger的状态调整输出长度或从输入中选部分做计算
    /// </summary>
    [Serializable]

    public struct TriggerEventModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int TriggerCompareType;
        public int TriggerEventActionType;
        public float Delay;
        public float Low;
        public float High;
        public float History;
        public float fReserved1;//Delay Time For Event Control
        public float fReserved2;
        public int nReserved0;
        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            inputSignal.Initialize();
            outputSignal.Initialize();
        }

    }
}
