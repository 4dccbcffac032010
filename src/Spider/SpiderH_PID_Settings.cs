/*
 * One PID band: fStart to fEnd, with fP, fI, fD and an int type.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct SpiderH_PID_Settings
    {
        public Single fStart;
        public Single fEnd;
        public Single fP;
        public Single fI;
        public Single fD;
        public Int32 nType;
    }
}
