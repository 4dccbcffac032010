/*
 * One serializable frequency and value pair, both doubles.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public struct StepSineMethodElem
    {
        public double Frequency;
        public double Value;
    };
}
