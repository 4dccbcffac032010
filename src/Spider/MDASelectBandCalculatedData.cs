/*
 * Serializable holder for results computed over a selected band; every array starts null and
 * SigBandEnd starts as NaN until a caller fills them.
 */
using System;

namespace Common.Spider
{
    [Serializable]
    public class MDASelectBandCalculatedData
    {
        public double SigBandEnd { get; set; } = double.NaN;
        public double[] SumImaginaryData { get; set; } = null;
        public double[] SumMagData { get; set; } = null;
        public double[,] CmifData { get; set; } = null;
        public double[,] MrmifData { get; set; } = null;
        public double[,] MvmifData { get; set; } = null;
    }
}
