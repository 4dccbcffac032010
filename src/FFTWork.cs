/*
 * Computes windowed spectra from raw samples. ComputeRealFFT, ComputeDFT and ComputeBlockSignal
 * first bring the window and trig tables up to date through Initialize or DFT_Initialize. They
 * then apply the window, transform, and scale the half spectrum by the window's linear sum.
 * ComputeRealFFT_WithoutWin, ComputeIFFTReal, ComputeRCeps, ComputeCorrelation and
 * ComputeMDAIFFTReal run unwindowed transforms through the two butterfly routines, fed by
 * DSP_FFT_Gen_Twiddle, DSP_FFT_Gen_Radix and the 64-entry bitIndex table, with real-to-complex
 * split and merge steps around them. The windowed and real-FFT paths share static frame-size,
 * window, twiddle and pFactor buffers, so one path's size or window change rebuilds tables the
 * others read, and simultaneous callers share the same scratch arrays. FIR filter taps, window bin
 * widths and acoustic weighting factors are also produced here.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// All state is held in static fields, so the whole program has one current window and one set
    /// of tables.
    /// </summary>
    public static class FFTWork
    {
        /// <summary>
        /// Frame size the cached FFT buffers were last built for. Initialize and the
        /// inverse/cepstrum paths all compare against this one value, so any of them can invalidate
        /// the others' tables.
        /// </summary>
        static int _frameSize = 0;
        /// <summary>
        /// Type passed to the last GenerateWindow call, stored before any Uniform substitution;
        /// Initialize and DFT_Initialize compare against it to decide whether to rebuild the
        /// window, and GetCurWindowBinWidth reports it.
        /// </summary>
        static _WindowType _windowType;
        /// <summary>
        /// Window coefficients of length size, shared by the FFT, DFT and block-signal paths;
        /// InitializeWindowEx sets it to null for parametric types so the next Initialize or
        /// DFT_Initialize takes its full rebuild branch.
        /// </summary>
        static double[] _windowData = null;
        /// <summary>
        /// Cosine and negative-sine tables of 2πi/size from GenerateFactorRealFFT; ComputeRealFFT
        /// reads entry j as the butterfly twiddle factor.
        /// </summary>
        static double[] _coData = null, _siData = null;
        /// <summary>
        /// Scratch arrays for ComputeRealFFT's in-place transform: the windowed samples go into
        /// _realBuffer, _imageBuffer starts at zero, and afterwards both hold the complex spectrum.
        /// </summary>
        static double[] _realBuffer = null, _imageBuffer = null;
        //窗特性参数
        static double _linearSum = 0; //计算线性值修正系数
        /// <summary>
        /// Sum of squared window values; EnergyFactor divides it by _frameSize. For a Hanning
        /// window of 1024 points it is 384, while the linear sum above is 512.
        /// </summary>
        static double _squareSum = 0; //计算能量值修正系数
        /// <summary>
        /// Scale applied to every FFT and DFT output value: 1.414214 divided by the window's linear
        /// sum, set by GenerateWindow. For a uniform window of 1024 points it is about 0.001381;
        /// for Hanning, whose sum is 512, about 0.002762.
        /// </summary>
        static double _linearScale;
        //DFT窗特性参数
        static Dictionary<int, double[]> _DicSiBuffer = null;
        static Dictionary<int, double[]> _DicCoBuffer = null;
        /// <summary>
        /// Each loop pass in DFT_Initialize replaces these with fresh arrays, so afterwards they
        /// only alias the last dictionary entries.
        /// </summary>
        static double[] _coDataDFT = null, _siDataDFT = null;
        /// <summary>
        /// DFT scratch: the windowed copy of the input, and the real and imaginary sums per bin.
        /// </summary>
        static double[] _realBufferDFT = null, _imageBufferDFT = null, _inputBufferDFT = null;
        /// <summary>
        /// twiddle holds the cos/sin triples read by the butterfly routines, built for size/2
        /// complex points; pFactor holds the sine table that GenerateFactorRealFFT builds for the
        /// real-FFT split and merge steps.
        /// </summary>
        static double[] twiddle, pFactor;
        /// <summary>
        /// 恢复窗值系数
        /// </summary>
        public static double AmplitudeFactor
        {
            // Mean window value, the linear sum over _frameSize; 0.5 for Hanning. DFT_Initialize
            // does not update _frameSize, and before any FFT path runs _frameSize is 0, so this
            // double division then gives NaN or infinity.
            get { return _linearSum / _frameSize; }
        }
        /// <summary>
        /// 能量恢复系数
        /// </summary>
        public static double EnergyFactor
        {
            // Mean squared window value; 0.375 for Hanning, that is 384 / 1024.
            get { return _squareSum / _frameSize; }
        }

        /// <summary>
        /// 外部接口函数，获取窗修正系数
        /// </summary>
        /// <returns></returns>
        public static double GetLinearWinFactor()
        {
            // Raw linear sum of the current window, not divided by the frame size; 1024 for a
            // uniform window of 1024 points.
            return _linearSum;
        }
        /// <summary>
        /// 判断参数是否发生变化，
        /// 主要对采样点数和窗类型进行判断
        /// </summary>
        /// <param name="type">窗类型</param>
        /// <param name="size">采样点数</param>
        /// <returns></returns>
        public static bool Initialize(_WindowType type, int size)
        {
            // Non-positive sizes throw before any shared state changes.
            if (size <= 0)
                throw new ArgumentOutOfRangeException("The frame size should > 0");

            // Full rebuild when the size changed, or when the window array is missing or sized for
            // another length, as after DFT_Initialize at a different size or after
            // InitializeWindowEx cleared it. _frameSize is also set by the unwindowed paths, so
            // after one of them has run at this size, only the window checks catch a stale window.
            if (size != _frameSize || _windowData == null || _windowData.Length != size)
            {
                _windowData = new double[size];
                // GenerateWindow fills the window and updates _linearSum, _squareSum, _linearScale
                // and _windowType together.
                GenerateWindow(_windowData, type, size);
                _coData = new double[size];
                _siData = new double[size];
                // Also rebuilds pFactor for this size as a side effect.
                GenerateFactorRealFFT(_coData, _siData, size);
                _realBuffer = new double[size];
                _imageBuffer = new double[size];
                // Set only after the tables exist, so the size check on the next call matches what
                // was built.
                _frameSize = size;

                // Length size holds the tables for size/2 complex points: DSP_FFT_Gen_Twiddle
                // writes 12 values for size 16 and 30 for size 32, within the array.
                twiddle = new double[size];
                DSP_FFT_Gen_Twiddle(twiddle, size / 2); //由于接口函数限制，此处之发生采样点数和窗类型改变时才会计算旋转因子
            }
            else
            {
                // Same size: the trig tables stay, and only the window is regenerated, and only
                // when the type differs.
                if (type != _windowType)
                {
                    GenerateWindow(_windowData, type, size);
                }
            }

            // Always true; bad sizes throw instead.
            return true;
        }

        public static bool DFT_Initialize(_WindowType type, int size)
        {
            if (size <= 0)
                throw new ArgumentOutOfRangeException("The frame size should > 0");

            // Checks its own window and input buffers, so the FFT paths' _frameSize is left alone.
            if (_windowData == null || _windowData.Length != size || _inputBufferDFT == null || _inputBufferDFT.Length != size)
            {
                // Builds the window as Initialize does, but leaves _frameSize, _coData and twiddle
                // untouched.
                _windowData = new double[size];
                GenerateWindow(_windowData, type, size);
                _DicCoBuffer = new Dictionary<int, double[]>();
                _DicSiBuffer = new Dictionary<int, double[]>();
                // One row pair per bin for bins 0 to size/2-1; for size 1024 this computes 512 ×
                // 1024 entries per table, so time and memory grow with the square of the size.
                for (int i = 0; i < size >> 1; i++)
                {
                    _coDataDFT = new double[size];
                    _siDataDFT = new double[size];
                    // Row i holds cos and -sin of 2πi·n/size for n = 0 to size-1.
                    GenerateFactorDFT(_coDataDFT, _siDataDFT, size, i);
                    _DicSiBuffer[i] = _siDataDFT;
                    _DicCoBuffer[i] = _coDataDFT;
                }
                _inputBufferDFT = new double[size];
                _realBufferDFT = new double[size];
                _imageBufferDFT = new double[size];
            }
            else
            {
                // Same size and buffers present: only the window is regenerated, and only when the
                // type changed, so the per-bin tables are kept.
                if (type != _windowType)
                {
                    GenerateWindow(_windowData, type, size);
                }
            }

            return true;
        }
        /// <summary>
        /// Set by InitializeWindowEx and cleared nowhere in this class; until it is set,
        /// GenerateWindow builds Force, Exponential and ForceExponential as Uniform.
        /// </summary>
        static bool applyWinParamType = false;
        /// <summary>
        /// Passed as a tuple to CalculateWindowFactor. The first two are fractions of the frame for
        /// the Force start and end; the third is the exponential decay over one frame.
        /// </summary>
        static double _fWinParam0 = 0, _fWinParam1 = 0, _fWinParam2 = 0;
        /// <summary>
        /// Stores the parametric window settings for later window builds; it does not regenerate
        /// the window itself.
        /// </summary>
        public static void InitializeWindowEx(double fWinParam0, double fWinParam1, double fWinParam2)
        {
            _fWinParam0 = fWinParam0;
            _fWinParam1 = fWinParam1;
            _fWinParam2 = fWinParam2;
            applyWinParamType = true;

            // Only a current parametric window is cleared, so the new parameters take effect on
            // the next Initialize or DFT_Initialize; other types ignore the parameters and are
            // left as they are.
            if (_windowType == _WindowType.Force || _windowType == _WindowType.Exponential || _windowType == _WindowType.ForceExponential)
            {
                _windowData = null;
            }
        }

        /// <summary>
        /// 生成DFT因子
        /// </summary>
        /// <param name="coBuffer"></param>
        /// <param name="siBuffer"></param>
        /// <param name="size"></param>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public static bool GenerateFactorDFT(double[] coBuffer, double[] siBuffer, int size, int nIndex)
        {
            // Angle step for bin nIndex is 2π·nIndex/size; nIndex 1 with size 8 gives π/4, so
            // entry 2 is cos π/2 = 0 and -sin π/2 = -1.
            double temp = 2 * Math.PI * nIndex / size;
            // Each index writes only its own slot, so the parallel loop has no shared writes.
            Parallel.For(0, size, i =>
            {
                siBuffer[i] = -Math.Sin(temp * i);
                coBuffer[i] = Math.Cos(temp * i);
            });
            return true;
        }
        /// <summary>
        /// 生成复因子
        /// </summary>
        /// <param name="coBuffer"></param>
        /// <param name="siBuffer"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool GenerateFactorRealFFT(double[] coBuffer, double[] siBuffer, int size)
        {
            // Step 2π/size. siBuffer stores the negated sine, so a complex multiply by (co, si)
            // rotates the way the forward transform needs.
            double temp = 2 * Math.PI / size;
            Parallel.For(0, size, i =>
            {
                siBuffer[i] = -Math.Sin(temp * i);
                coBuffer[i] = Math.Cos(temp * i);
            });

            // From here size is the complex length, half the sample count, and sizeOver2 is a
            // quarter of it; for 16 samples, pFactor gets 4 entries sin(πi/8), i = 0 to 3.
            size = size / 2;
            int sizeOver2 = size / 2;
            // Reallocated only when the quarter length changes; otherwise the existing array is
            // overwritten in place.
            if (pFactor == null || pFactor.Length != sizeOver2)
                pFactor = new double[sizeOver2];

            double pi_n_o_N;
            for (int i = 0; i < sizeOver2; i++)
            {
                pi_n_o_N = Math.PI * i / size;
                pFactor[i] = Math.Sin(pi_n_o_N);
            }

            return true;
        }
        /// <summary>
        /// 获取滤波器因子
        /// </summary>
        /// <param name="windowBuffer"></param>
        /// <param name="filterType"></param>
        /// <param name="filterLength"></param>
        /// <param name="filterSample"></param>
        /// <param name="fc1"></param>
        /// <param name="fc2"></param>
        /// <returns></returns>
        public static double[] CalculateFilterFactor(double[] windowBuffer, _FilterType filterType, int filterLength, double filterSample, float fc1, float fc2)
        {
            // Windowed-sinc FIR taps: each tap is the ideal impulse response at offset i - center
            // times windowBuffer[i], so windowBuffer must hold at least filterLength values. An
            // unlisted filterType leaves every tap zero.
            double[] buffer = new double[filterLength];

            // Middle tap; for length 5 it is index 2. For even lengths such as 6 it is also 2, one
            // left of the true midpoint.
            int center = (filterLength - 1) / 2;

            double fc = 0, fc_1 = 0, fc_2 = 0;
            double win_center = 0;

            // Non-Fixed types take fc1 and fc2 as fractions of the sample rate; Fixed types take
            // them in the units of filterSample and divide by it. Each tap is cast to float before
            // it is stored, so the doubles keep only float precision.
            switch (filterType)
            {
                case _FilterType.LowPass:
                    fc = Math.PI * fc1 * 2;
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        // At i == center this is 0/0 and gives NaN; the line after the loop
                        // overwrites that tap with the limit value.
                        buffer[i] = (float)(Math.Sin(fc * (i - center)) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    // The limit of sin(fc·n)/(πn) at n = 0 is fc/π; fc1 = 0.1 gives fc = 0.2π and
                    // a centre tap of 0.2 times the window's centre value.
                    buffer[center] = (float)(fc / Math.PI * win_center);
                    break;

                case _FilterType.HighPass:
                    fc = Math.PI * fc1 * 2;
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        // sin(π·n) is zero at integer offsets, up to rounding, so away from the
                        // centre this is a unit impulse minus the low-pass response.
                        buffer[i] = (float)((Math.Sin(Math.PI * (i - center)) - Math.Sin(fc * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    // Centre is 1 minus the low-pass centre: fc1 = 0.1 gives 0.8 times the window
                    // centre.
                    buffer[center] = (float)((1 - fc / Math.PI) * win_center);
                    break;

                case _FilterType.BandPass:
                    fc_1 = (float)(Math.PI * fc1 * 2);
                    fc_2 = (float)(Math.PI * fc2 * 2);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        // Difference of two low-pass responses; fc2 must be above fc1 for a
                        // positive passband.
                        buffer[i] = (float)((Math.Sin(fc_2 * (i - center)) - Math.Sin(fc_1 * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    // fc1 0.1 and fc2 0.3 give (0.6π - 0.2π)/π = 0.4 times the window centre.
                    buffer[center] = (float)((fc_2 - fc_1) / Math.PI * win_center);
                    break;

                case _FilterType.BandStop:
                    fc_1 = (float)(Math.PI * fc1 * 2);
                    fc_2 = (float)(Math.PI * fc2 * 2);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        // Unit impulse plus low-pass at fc1 minus low-pass at fc2.
                        buffer[i] = (float)((Math.Sin(Math.PI * (i - center)) + Math.Sin(fc_1 * (i - center)) - Math.Sin(fc_2 * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    // fc1 0.1 and fc2 0.3 give 1 + 0.2 - 0.6 = 0.6 times the window centre.
                    buffer[center] = (float)((Math.PI + fc_1 - fc_2) / Math.PI * win_center);
                    break;

                case _FilterType.FixedLowPass:
                    // fc1 1000 with filterSample 10000 gives 0.2π, the same cutoff as LowPass with
                    // fc1 0.1.
                    fc = (float)(2 * Math.PI * fc1 / filterSample);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        buffer[i] = (float)(Math.Sin(fc * (i - center)) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    buffer[center] = (float)(fc / Math.PI * win_center);
                    break;

                case _FilterType.FixedHighPass:
                    // Same as HighPass once fc1 is divided by filterSample.
                    fc = (float)(2 * Math.PI * fc1 / filterSample);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        buffer[i] = (float)((Math.Sin(Math.PI * (i - center)) - Math.Sin(fc * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    buffer[center] = (float)((1 - fc / Math.PI) * win_center);
                    break;

                case _FilterType.FixedBandPass:
                    // Same as BandPass once both edges are divided by filterSample.
                    fc_1 = (float)(2 * Math.PI * fc1 / filterSample);
                    fc_2 = (float)(2 * Math.PI * fc2 / filterSample);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        buffer[i] = (float)((Math.Sin(fc_2 * (i - center)) - Math.Sin(fc_1 * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    buffer[center] = (float)((fc_2 - fc_1) / Math.PI * win_center);
                    break;

                case _FilterType.FixedBandStop:
                    // Same as BandStop once both edges are divided by filterSample.
                    fc_1 = (float)(2 * Math.PI * fc1 / filterSample);
                    fc_2 = (float)(2 * Math.PI * fc2 / filterSample);
                    win_center = windowBuffer[center];
                    for (int i = 0; i < filterLength; i++)
                    {
                        buffer[i] = (float)((Math.Sin(Math.PI * (i - center)) + Math.Sin(fc_1 * (i - center)) - Math.Sin(fc_2 * (i - center))) / (Math.PI * (i - center)) * windowBuffer[i]);
                    }
                    buffer[center] = (float)((Math.PI + fc_1 - fc_2) / Math.PI * win_center);
                    break;
            }
            return buffer;
        }
        /// <summary>
        /// 计算窗因子
        /// </summary>
        /// <param name="winType"></param>
        /// <param name="size"></param>
        /// <param name="fWinParams"></param>
        /// <param name="linearSum"></param>
        /// <param name="squareSum"></param>
        /// <returns></returns>
        public static double[] CalculateWindowFactor(_WindowType winType, int size, Tuple<double, double, double> fWinParams, out double linearSum, out double squareSum)
        {
            // Builds the window from cosines of i·2π/size, so a sample at index size would equal
            // index 0. Both sums are reset to zero and recomputed on every call and returned
            // through the out parameters. A null fWinParams counts as three zeros.
            int i;
            int intFWinParam0, intFWinParam1;
            double a0 = 0;
            double a1 = 0;
            double a2 = 0;
            double a3 = 0;
            double a4 = 0;
            // For size 8, w is π/4.
            double w = 2 * Math.PI / size;
            double ws = 0;
            linearSum = 0; //每次生成窗都需要计算窗值和能量值
            squareSum = 0;
            double[] buffer = new double[size];
            double fWinParam0 = fWinParams == null ? 0 : fWinParams.Item1;
            double fWinParam1 = fWinParams == null ? 0 : fWinParams.Item2;
            double fWinParam2 = fWinParams == null ? 0 : fWinParams.Item3;
            switch (winType)
            {
                // 0.5 - 0.5·cos gives 0 at sample 0 and 1 at sample size/2; for size 1024 the
                // linear sum is 512.
                case _WindowType.Hanning:
                    a0 = 0.5;
                    a1 = 0.5;
                    for (i = 0; i < size; i++)
                    {
                        buffer[i] = a0 - a1 * Math.Cos(i * w);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Sample 0 is 0.54 - 0.46 = 0.08 and the peak is 1.0.
                case _WindowType.Hamming:
                    a0 = 0.54;
                    a1 = 0.46;
                    for (i = 0; i < size; i++)
                    {
                        buffer[i] = a0 - a1 * Math.Cos(i * w);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Five cosine terms with a0 = 1, so values go above 1 and slightly below 0: at i =
                // 0 the sum is 1 - 1.933 + 1.286 - 0.388 + 0.032 = -0.003, and at size/2 it is
                // 4.639.
                case _WindowType.Flattop:
                    a0 = 1;
                    a1 = 1.933;
                    a2 = 1.286;
                    a3 = 0.388;
                    a4 = 0.032;
                    for (i = 0; i < size; i++)
                    {
                        ws = i * w;
                        buffer[i] = a0 - a1 * Math.Cos(ws) + a2 * Math.Cos(ws * 2) - a3 * Math.Cos(ws * 3) + a4 * Math.Cos(ws * 4);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // The f-suffixed literals are float constants widened to double, so 1.24f is not
                // exactly 1.24; a4 scales the four-term sum by 49.76/124, also computed in float.
                case _WindowType.KaiserBessel:
                    a0 = 1;
                    a1 = 1.24f;
                    a2 = 0.244f;
                    a3 = 0.00305f;
                    a4 = 49.76f / 124;
                    for (i = 0; i < size; i++)
                    {
                        ws = i * w;
                        buffer[i] = a4 * (a0 - a1 * Math.Cos(ws) + a2 * Math.Cos(2 * ws) - a3 * Math.Cos(3 * ws));
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Also float literals; 0.42 - 0.5 + 0.08 makes sample 0 about 0.
                case _WindowType.Blackman:
                    a0 = 0.42f;
                    a1 = 0.5f;
                    a2 = 0.08f;
                    for (i = 0; i < size; i++)
                    {
                        ws = i * w;
                        buffer[i] = a0 - a1 * Math.Cos(ws) + a2 * Math.Cos(ws * 2);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Gate: ones from round(fWinParam0·size) to round(fWinParam1·size) inclusive,
                // zeros elsewhere. With size 1000, 0.1 and 0.2 this gives indices 100 to 200, 101
                // ones, so both sums are 101. Convert.ToInt32 rounds a half to the nearest even
                // integer.
                case _WindowType.Force:
                    intFWinParam0 = Convert.ToInt32(fWinParam0 * size);
                    intFWinParam1 = Convert.ToInt32(fWinParam1 * size);
                    // A start outside 0 to size falls back to 0, and an end below the start or
                    // above size falls back to size, so out-of-range parameters open the gate over
                    // the whole frame.
                    if (intFWinParam0 < 0 || intFWinParam0 > size)
                    {
                        intFWinParam0 = 0;
                    }
                    if (intFWinParam1 < intFWinParam0 || intFWinParam1 > size)
                    {
                        intFWinParam1 = size;
                    }
                    for (i = 0; i < size; i++)
                    {
                        if (i >= intFWinParam0 && i <= intFWinParam1)
                        {
                            buffer[i] = 1;
                        }
                        else
                        {
                            buffer[i] = 0;
                        }
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Decay exp(-fWinParam2·i/size): with fWinParam2 = 5 it falls to about exp(-5) ≈
                // 0.0067 by the end of the frame; 0 leaves all ones.
                case _WindowType.Exponential:
                    a0 = -fWinParam2 / size;
                    for (i = 0; i < size; i++)
                    {
                        buffer[i] = Math.Exp(i * a0);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Zeros before the start index, then ones up to but not including the end index
                // (unlike Force, which includes it), then a decay that restarts at 1 at the end
                // index at the same rate as Exponential.
                case _WindowType.ForceExponential:
                    intFWinParam0 = Convert.ToInt32(fWinParam0 * size);
                    intFWinParam1 = Convert.ToInt32(fWinParam1 * size);
                    a0 = -fWinParam2 / size;
                    if (intFWinParam0 < 0 || intFWinParam0 > size)
                    {
                        intFWinParam0 = 0;
                    }
                    if (intFWinParam1 < intFWinParam0 || intFWinParam1 > size)
                    {
                        intFWinParam1 = size;
                    }

                    // Zeros add nothing to the sums, so this loop leaves them out.
                    for (i = 0; i < intFWinParam0; i++)
                    {
                        buffer[i] = 0;
                    }
                    for (i = intFWinParam0; i < intFWinParam1; i++)
                    {
                        buffer[i] = 1;
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    for (i = intFWinParam1; i < size; i++)
                    {
                        buffer[i] = Math.Exp((i - intFWinParam1) * a0);
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Edge taper of round(0.05·size) samples, at least 1. With size 1000 the taper is
                // 50: 0.5(1 - cos(10·2πi/1000)) rises from 0 at i = 0 to 1 at i = 50, and on the
                // right i = 950 gives cos 19π, hence 1, falling towards 0 at the last sample.
                case _WindowType.Turkey:
                    int taper_Length = Convert.ToInt32(size * 0.05);
                    if (taper_Length < 1)
                    {
                        taper_Length = 1;
                    }
                    for (i = 0; i < size; i++)
                    {
                        ws = i * w;
                        if (i >= taper_Length && i < size - taper_Length)
                            buffer[i] = 1;
                        else
                            buffer[i] = 0.5 * (1 - Math.Cos(10 * ws));
                        linearSum += buffer[i];
                        squareSum += buffer[i] * buffer[i];
                    }
                    break;

                // Uniform and any unlisted type: all ones, so both sums equal size.
                default:
                    a0 = 1;
                    for (i = 0; i < size; i++)
                    {
                        buffer[i] = 1;
                    }
                    linearSum = size;
                    squareSum = size;
                    break;
            }
            return buffer;
        }
        /// <summary>
        /// 生成窗
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="winType"></param>
        /// <param name="size"></param>
        public static void GenerateWindow(double[] buffer, _WindowType winType, int size)
        {
            // Fills buffer, which must hold at least size values, with the requested window and
            // updates the shared sums, _windowType and _linearScale as one unit, so the FFT output
            // scale always follows the last window built.
            _linearSum = 0;
            _squareSum = 0;
            // Stored before the substitution below, so _windowType keeps the requested type even
            // when a uniform window is built instead.
            _windowType = winType;

            if (!applyWinParamType)
            {
                //仅支持部分类型的参数窗函数
                if (winType == _WindowType.Force || winType == _WindowType.Exponential || winType == _WindowType.ForceExponential)
                    winType = _WindowType.Uniform;
            }

            // The stored parameters are always passed, though only the parametric types use them;
            // the out arguments write straight into the shared sums.
            double[] data = CalculateWindowFactor(winType, size, Tuple.Create(_fWinParam0, _fWinParam1, _fWinParam2), out _linearSum, out _squareSum);

            // Copies into the caller's array rather than replacing it, so the shared _windowData
            // passed by Initialize and DFT_Initialize keeps its identity.
            Array.Copy(data, buffer, size);

            // Recomputed here on every window build, so each window change also changes the FFT
            // and DFT output scale.
            _linearScale = 1.414214 / _linearSum;
        }

        /// <summary>
        /// 施加窗因子
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="windowBuffer"></param>
        /// <param name="size"></param>
        public static void ApplyWindow(double[] buffer, double[] windowBuffer, int size)
        {
            // Multiplies the first size samples in place; windowBuffer must be at least size long.
            // Each index touches only its own slot.
            Parallel.For(0, size, i =>
            {
                buffer[i] *= windowBuffer[i];
            });
        }

        /// <summary>
        /// 计算DFT结果
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="realBuffer"></param>
        /// <param name="type"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool ComputeDFT(double[] resultBuffer, double[] realBuffer, _WindowType type, int size)
        {
            // Null buffers return false. resultBuffer needs two values, real then imaginary, for
            // each of the size/2 bins.
            if (realBuffer == null || resultBuffer == null)
                return false;

            // May rebuild the per-bin tables, which is costly for large sizes; a repeat call with
            // the same size and type reuses them.
            DFT_Initialize(type, size);

            // The caller's samples are copied, so realBuffer is left unchanged.
            Array.Copy(realBuffer, _inputBufferDFT, size);
            Array.Clear(_imageBufferDFT, 0, size);
            Array.Clear(_realBufferDFT, 0, size);

            ApplyWindow(_inputBufferDFT, _windowData, size);
            // Direct DFT over bins 0 to size/2-1, costing about size²/2 multiply-adds per call;
            // bins run in parallel, each writing only its own slot.
            Parallel.For(0, size >> 1, x =>
            {
                double sum = 0, sum1 = 0;
                // The local named siBuffer holds the cosine row and coBuffer the negative-sine
                // row, so sum is the real part and sum1 the imaginary part of bin x.
                double[] siBuffer = _DicCoBuffer[x];
                double[] coBuffer = _DicSiBuffer[x];
                // 数据量太大，根据对称性则取N个点中的前N/2点，舍弃后N/2点的数据
                for (int i = 0; i < size; i++)
                {
                    sum += _inputBufferDFT[i] * siBuffer[i];
                    sum1 += _inputBufferDFT[i] * coBuffer[i];
                }

                _realBufferDFT[x] = sum;
                _imageBufferDFT[x] = sum1;
            });
            // Bin n lands at 2n (real) and 2n+1 (imaginary), both scaled by _linearScale.
            Parallel.For(0, size >> 1, n =>
            {
                double frameScaler = _linearScale;
                resultBuffer[n * 2] = _realBufferDFT[n] * frameScaler;
                resultBuffer[n * 2 + 1] = _imageBufferDFT[n] * frameScaler;
            });
            return true;
        }
        /// <summary>
        /// 计算FFT特定试用于采样点数<2^14
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="realBuffer"></param>
        /// <param name="type"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool ComputeRealFFT(double[] resultBuffer, double[] realBuffer, _WindowType type, int size)
        {
            // Windowed radix-2 FFT that writes size/2 bins as real/imaginary pairs. realBuffer is
            // copied, but the shared _realBuffer and _imageBuffer are overwritten on every call.
            if (realBuffer == null || resultBuffer == null)
                return false;

            // Brings the window and trig tables to this size and type; its exception for size ≤ 0
            // propagates to the caller.
            Initialize(type, size);

            Array.Copy(realBuffer, _realBuffer, size);
            Array.Clear(_imageBuffer, 0, size);

            ApplyWindow(_realBuffer, _windowData, size);
            // q = log2(size) when size is a power of two, e.g. 10 for 1024; the reordering and
            // stage loop below assume a power of two.
            int q = 0;
            for (int i = size; i != 1; i >>= 1)
                ++q;

            int j = 0, i1, l;
            // In-place bit-reversal reordering of the real samples; the imaginary parts are all
            // zero, so they need no swap. For size 8 it swaps index 1 with 4 and 3 with 6.
            // Swapping only when l < j keeps each pair from being swapped back.
            for (l = 0; l < size - 1; l++)
            {
                if (l < j)
                {
                    double temp = _realBuffer[l];
                    _realBuffer[l] = _realBuffer[j];
                    _realBuffer[j] = temp;
                }
                // Adds one to j in reversed bit order: clears set bits from the top down, then
                // sets the first clear one.
                i1 = size >> 1;
                while (i1 <= j)
                {
                    j = j - i1;
                    i1 >>= 1;
                }
                j = j + (i1);
            }

            //实施蝶式变换
            int le = 2, le2 = 1, k, ip;
            double ur, ui, tr, ti;
            int bd;
            // Stage s combines butterflies of span le = 2^s whose halves sit le2 apart; bd =
            // size/le is the step through the twiddle tables, so stage 1 uses only entry 0 and the
            // last stage uses entries 0 to size/2-1.
            for (int stage = 1; stage <= q; ++stage)
            {
                /*** 每次循环i1左移1位
                 * 步长为le
                 * 对应于蝶式变换的第stage阶段
                 * ***/

                bd = size / le;
                for (j = 0, k = 0; k < le2; ++k)
                {
                    /*** 第一个蝶式单元，旋转因子就是W_N^0=(1,0)
                     * 不需要做复数乘法
                     * ***/
                    ur = 1;
                    ui = 0;
                    // For k = 0 the factor is exactly (1, 0), so the table lookup is skipped.
                    if (k != 0)
                    {
                        ur = _coData[j];
                        ui = _siData[j];
                    }

                    /***一个蝶式计算，进行旋转因子乘法后的迭代***/
                    for (i1 = k; i1 < size; i1 += le)
                    {
                        ip = i1 + le2;
                        // Complex multiply of the lower element by (ur, ui); because ui holds the
                        // negated sine, this is the forward rotation.
                        tr = _realBuffer[ip] * ur - _imageBuffer[ip] * ui;
                        ti = _imageBuffer[ip] * ur + _realBuffer[ip] * ui;
                        // The lower output is written first, since it still needs the old
                        // _realBuffer[i1] and _imageBuffer[i1], which the next two lines
                        // overwrite.
                        _realBuffer[ip] = _realBuffer[i1] - tr;
                        _imageBuffer[ip] = _imageBuffer[i1] - ti;
                        _realBuffer[i1] = _realBuffer[i1] + tr;
                        _imageBuffer[i1] = _imageBuffer[i1] + ti;
                    }
                    //跳到下一个旋转因子循环
                    j = j + bd;
                }
                le = le << 1;
                le2 = le2 << 1;
            }

            // Keeps bins 0 to size/2-1; for real input the upper half is the conjugate mirror of
            // these.
            Parallel.For(0, size >> 1, n =>
            {
                var frameScaler = _linearScale;
                resultBuffer[n * 2] = _realBuffer[n] * frameScaler;
                resultBuffer[n * 2 + 1] = _imageBuffer[n] * frameScaler;
            });
            return true;
        }
        /// <summary>
        /// 计算加窗后的时域信号
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="realBuffer"></param>
        /// <param name="type"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool ComputeBlockSignal(double[] resultBuffer, double[] realBuffer, _WindowType type, int size)
        {
            // Returns the windowed time signal without transforming it. winBuffer is sized to
            // realBuffer.Length, so realBuffer must hold at least size samples, and resultBuffer
            // at least size.
            if (realBuffer == null || resultBuffer == null)
                return false;

            // Called for the window; it may also rebuild the FFT tables if the size changed.
            Initialize(type, size);

            double[] winBuffer = new double[realBuffer.Length];

            Array.Copy(realBuffer, winBuffer, size);

            ApplyWindow(winBuffer, _windowData, size);

            for (int i = 0; i < size; i++)
            {
                resultBuffer[i] = winBuffer[i];
            }
            return true;
        }
        /// <summary>
        /// 获取当前窗类型对应的窗色散等效带宽
        /// </summary>
        /// <returns></returns>
        static public double GetCurWindowBinWidth()
        {
            // Reports the requested type, even when GenerateWindow built a uniform window in its
            // place.
            return GetBinWidthByWindowType(_windowType);
        }

        /// <summary>
        /// Fixed bin-width factor per window type; unlisted types, including the parametric ones,
        /// give 1.
        /// </summary>
        public static double GetBinWidthByWindowType(_WindowType type)
        {
            double dBinWith = 1;

            switch (type)
            {
                case _WindowType.Hanning:
                    dBinWith = 1.5;
                    break;

                case _WindowType.Hamming:
                    dBinWith = 1.36;
                    break;

                case _WindowType.Flattop:
                    dBinWith = 3.77;
                    break;

                case _WindowType.KaiserBessel:
                    dBinWith = 1.78;
                    break;

                case _WindowType.Blackman:
                    dBinWith = 1.73;
                    break;

                default:
                    dBinWith = 1;
                    break;
            }

            return dBinWith;
        }
        //~~~~~~~~~~以下是C55xDSP函数 ~~~~~~~~~
        /// <summary>
        /// 第二种工况，计算倒频谱分量
        /// 实数FFT，无窗
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="size"></param>
        /// <param name="allowBigSize"></param>
        /// <returns></returns>
        public static bool ComputeRealFFT_WithoutWin(double[] resultBuffer, double[] inputBuffer, int size, bool allowBigSize = false)
        {
            // Real FFT of size samples done as a complex FFT of size/2 points: inputBuffer is read
            // as interleaved pairs, the butterflies transform it, and FFT_ResultTransform splits
            // the result into the real signal's spectrum in resultBuffer. No window is applied.
            // For sizes above 8 the first butterfly stages write into inputBuffer, so the caller's
            // samples are overwritten.
            if (inputBuffer == null || resultBuffer == null)
                return false;

            // The bounds are 8 to 16384, or 32768 with allowBigSize, the most that the 64-entry
            // bitIndex table serves. The size must be even so it splits into complex pairs.
            if (size < 8 || (!allowBigSize && size > 16384) || size > 32768)
                return false;

            if (size % 2 != 0)
                return false;

            // On a size change only the shared trig tables and pFactor are rebuilt. The window is
            // left alone; the next Initialize sees its length mismatch and rebuilds it.
            if (size != _frameSize)
            {
                _coData = new double[size];
                _siData = new double[size];
                GenerateFactorRealFFT(_coData, _siData, size);
                _realBuffer = new double[size];
                _imageBuffer = new double[size];
                _frameSize = size;

                twiddle = new double[size];
                DSP_FFT_Gen_Twiddle(twiddle, size / 2);
            }

            int halfSize = size / 2;
            double[] tempBuffer = new double[size];
            // For size 16 the complex length is 8 and this gives radix 2; for size 32, with 16
            // points, it gives 4.
            int r = DSP_FFT_Gen_Radix(size);

            // N and n_max are both the complex length and offset is 0; tempBuffer receives the
            // full complex spectrum, which the next call reads.
            DSPF_sp_fftSPxSP1(halfSize, inputBuffer, twiddle, tempBuffer, bitIndex, r, 0, halfSize);
            FFT_ResultTransform(tempBuffer, resultBuffer, pFactor, halfSize);

            //幅值恢复
            double recover = 1.414214 / size;

            // The scale divides by size, not by a window sum; for size 1024 each value is
            // multiplied by about 0.001381.
            for (int i = 0; i < size; i++)
            {
                resultBuffer[i] *= recover;
            }

            return true;
        }
        /// <summary>
        /// 第二种工况，计算倒频谱逆变换
        /// </summary>
        /// <param name="inputBuffer"></param>
        /// <param name="resultBuffer"></param>
        /// <param name="size"></param>
        /// <param name="allowBigSize"></param>
        /// <returns></returns>
        public static bool ComputeIFFTReal(double[] inputBuffer, double[] resultBuffer, int size, bool allowBigSize = false)
        {
            // Undoes ComputeRealFFT_WithoutWin's 1.414214/size scale, merges the spectrum back
            // into a size/2-point complex spectrum with IFFT_InputTransform, and runs the inverse
            // butterflies, which divide by size/2. The scaling is done in place, so the caller's
            // inputBuffer is changed.
            if (inputBuffer == null || resultBuffer == null)
                return false;

            if (size < 8 || (!allowBigSize && size > 16384) || size > 32768)
                return false;

            if (size % 2 != 0)
                return false;

            // Same shared table rebuild as the forward path, since both read pFactor and twiddle
            // built for this size.
            if (size != _frameSize)
            {
                _coData = new double[size];
                _siData = new double[size];
                GenerateFactorRealFFT(_coData, _siData, size);
                _realBuffer = new double[size];
                _imageBuffer = new double[size];
                _frameSize = size;

                twiddle = new double[size];
                DSP_FFT_Gen_Twiddle(twiddle, size / 2);
            }

            int halfSize = size / 2;

            for (int i = 0; i < size; i++)
            {
                // Multiplies by size/1.414214, about 724.08 for size 1024.
                inputBuffer[i] = inputBuffer[i] * (size / 1.414214);
            }

            double[] tempBuffer = new double[size];
            IFFT_InputTransform(inputBuffer, tempBuffer, pFactor, halfSize);

            int r = DSP_FFT_Gen_Radix(size);

            // resultBuffer receives size/2 complex values, size doubles in all, each divided by
            // size/2 in the final stage.
            DSPF_sp_ifftSPxSP1(halfSize, tempBuffer, twiddle, resultBuffer, bitIndex, r, 0, halfSize);

            return true;
        }
        /// <summary>
        /// 实倒频谱
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool ComputeRCeps(double[] resultBuffer, double[] inputBuffer, int size)
        {
            // Real cepstrum: complex FFT of all size points with zero imaginary parts, natural log
            // of each magnitude, inverse FFT of the log magnitudes, then the absolute real part.
            // It uses its own twiddle and buffers, so the shared tables are untouched. A
            // zero-magnitude bin gives a log of negative infinity, which is carried into the
            // inverse.
            if (inputBuffer == null || resultBuffer == null)
                return false;

            // Only 8 to 16384; there is no allowBigSize option here.
            if (size < 8 || size > 16384)
                return false;

            if (size % 2 != 0)
                return false;

            int halfSize = size / 2;
            //输入的复数数据
            double[] inputComplexBuffer = new double[size << 1];
            //FFT后的复数数据
            double[] fftComplexBuffer = new double[size << 1];
            //IFFT后的复数数据
            double[] ifftComplexBuffer = new double[size << 1];
            //FFT后的幅度数据，求对数后作IFFT的数据输入
            double[] fftAbsBuffer = new double[size];
            //twiddle数组
            double[] twiddle = new double[size << 1];

            // Local table for size complex points; the shared twiddle field is not read or
            // written.
            DSP_FFT_Gen_Twiddle(twiddle, size);

            for (int i = 0; i < size; i++)
            {
                inputComplexBuffer[2 * i] = inputBuffer[i];//虚部为0
                inputComplexBuffer[2 * i + 1] = 0;
            }

            // The radix is taken from twice the complex length, matching how the real paths pass
            // size for size/2 points.
            int r = DSP_FFT_Gen_Radix(size << 1);
            // The first stages also overwrite inputComplexBuffer, which is replaced with a new
            // array before the inverse.
            DSPF_sp_fftSPxSP1(size, inputComplexBuffer, twiddle, fftComplexBuffer, bitIndex, r, 0, size);

            for (int i = 0; i < size; i++)
            {
                fftAbsBuffer[i] = (Math.Sqrt(fftComplexBuffer[2 * i] * fftComplexBuffer[2 * i] + fftComplexBuffer[2 * i + 1] * fftComplexBuffer[2 * i + 1]));//模
            }
            for (int i = 0; i < size; i++)
            {
                fftAbsBuffer[i] = Math.Log(fftAbsBuffer[i]);
            }

            //重新构造一个size*2的数据
            inputComplexBuffer = new double[size << 1];
            for (int i = 0; i < size; i++)
            {
                inputComplexBuffer[2 * i] = (fftAbsBuffer[i]);
                inputComplexBuffer[2 * i + 1] = 0;
            }

            // Called again with the same argument, so r is unchanged.
            r = DSP_FFT_Gen_Radix(size << 1);
            // The inverse divides by size in its final stage.
            DSPF_sp_ifftSPxSP1(size, inputComplexBuffer, twiddle, ifftComplexBuffer, bitIndex, r, 0, size);
            for (int i = 0; i < size; i++)
            {
                // The absolute value drops the sign of each cepstral value.
                resultBuffer[i] = Math.Abs(ifftComplexBuffer[2 * i]);
            }

            return true;
        }
        /// <summary>
        /// 计算互相关
        /// </summary>
        /// <param name="resultBuffer"></param>
        /// <param name="inputBufferx"></param>
        /// <param name="inputBuffery"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool ComputeCorrelation(double[] resultBuffer, double[] inputBufferx, double[] inputBuffery, int size)
        {
            // Cross-correlation through the frequency domain: both inputs are transformed as
            // complex arrays with zero imaginary parts, multiplied bin by bin, and inverse
            // transformed, and the absolute real part is kept. No zero padding is added, so lags
            // wrap around the frame of size points.
            if (inputBufferx == null || inputBuffery == null || resultBuffer == null)
                return false;

            if (size < 8 || size > 16384)
                return false;

            if (size % 2 != 0)
                return false;

            // Two doubles per complex point.
            int datalength = size * 2;
            //输入的复数数据
            double[] inputComplexbufferx = new double[datalength];
            //FFT后的复数数据
            double[] fftComplexBufferx = new double[datalength];

            double[] inputComplexbuffery = new double[datalength];
            //FFT后的复数数据
            double[] fftComplexBuffery = new double[datalength];

            double[] multifftresult = new double[datalength];
            //IFFT后的复数数据
            double[] ifftComplexBuffer = new double[datalength];
            //twiddle数组
            double[] twiddle = new double[datalength];

            // Local twiddle for size complex points, shared by all three transforms below.
            DSP_FFT_Gen_Twiddle(twiddle, size);

            for (int i = 0; i < size; i++)
            {
                //x.real+x.imag
                inputComplexbufferx[2 * i] = inputBufferx[i];//实部
                inputComplexbufferx[2 * i + 1] = 0;//虚部

                inputComplexbuffery[2 * i] = inputBuffery[i];//实部
                inputComplexbuffery[2 * i + 1] = 0;//虚部
            }

            int r = DSP_FFT_Gen_Radix(size << 1);
            // Each forward transform overwrites its own input in its first stages, which is why x
            // and y each get a separate buffer.
            DSPF_sp_fftSPxSP1(size, inputComplexbufferx, twiddle, fftComplexBufferx, bitIndex, r, 0, size);

            r = DSP_FFT_Gen_Radix(size << 1);
            DSPF_sp_fftSPxSP1(size, inputComplexbuffery, twiddle, fftComplexBuffery, bitIndex, r, 0, size);

            for (int i = 0, j = 0; i < size; i++, j += 2)
            {
                // Per bin this computes conj(X)·Y: real xr·yr + xi·yi, imaginary xr·yi - xi·yr.
                multifftresult[j] = fftComplexBufferx[j] * fftComplexBuffery[j] + fftComplexBufferx[j + 1] * fftComplexBuffery[j + 1];  //aa+bb  （a+bi）*(a-bi)=(aa+bb)+(ab-ab)i
                multifftresult[j + 1] = fftComplexBufferx[j] * fftComplexBuffery[j + 1] - fftComplexBufferx[j + 1] * fftComplexBuffery[j]; // ab-ab
            }

            r = DSP_FFT_Gen_Radix(size << 1);
            // The inverse divides by size in its final stage.
            DSPF_sp_ifftSPxSP1(size, multifftresult, twiddle, ifftComplexBuffer, bitIndex, r, 0, size);
            for (int i = 0; i < size; i++)
            {
                // Only the magnitude of the real part is kept, so negative correlation values come
                // out positive.
                resultBuffer[i] = Math.Abs(ifftComplexBuffer[2 * i]);
            }

            return true;
        }
        //这个版本未加窗
        public static bool ComputeMDAIFFTReal(double[] inputBuffer, double[] resultBuffer, int size)
        {
            // Inverse complex FFT of size/2 points read straight from inputBuffer as interleaved
            // pairs, with no real-spectrum merge and no scaling beyond the division by size/2 in
            // the butterflies. For sizes above 8 the first stages overwrite inputBuffer.
            if (inputBuffer == null || resultBuffer == null)
                return false;

            if (size < 8 || size > 16384)
                return false;

            if (size % 2 != 0)
                return false;

            // Rebuilds the trig tables and pFactor too, as the other paths that set _frameSize
            // expect them at that size.
            if (size != _frameSize)
            {
                _coData = new double[size];
                _siData = new double[size];
                GenerateFactorRealFFT(_coData, _siData, size);
                _realBuffer = new double[size];
                _imageBuffer = new double[size];
                _frameSize = size;
                twiddle = new double[size];
                DSP_FFT_Gen_Twiddle(twiddle, size / 2);
            }

            int halfsize = size / 2;

            // For size 16 this is radix 2, for size 32 radix 4.
            int r = DSP_FFT_Gen_Radix(size);
            DSPF_sp_ifftSPxSP1(halfsize, inputBuffer, twiddle, resultBuffer, bitIndex, r, 0, halfsize);

            return true;
        }

        /// <summary>
        /// 计算声压声强用的声级值
        /// </summary>
        private static void CalculateWeightValue(_AcousticWeighting weightingType, double[][] values, out double linearValue, out double weightingValue)
        {
            // values[0] holds band frequencies and values[1] band values, and values[1] must be at
            // least as long as values[0]. NaN and infinite values are skipped. Linear weighting
            // leaves weightingValue as NaN. Other types sum the values into weightingValue, and
            // divide each value by its weighting factor before adding it to linearValue.
            linearValue = Double.NaN;
            weightingValue = Double.NaN;

            if (weightingType == _AcousticWeighting.Linear)
            {
                linearValue = 0;

                for (int j = 0; j < values[0].Length; j++)
                {
                    if (Double.IsNaN(values[1][j]) || Double.IsInfinity(values[1][j]))
                    {
                        continue;
                    }

                    linearValue += values[1][j];
                }
            }
            else
            {
                linearValue = 0;//实际是声压声压的最终有用量
                weightingValue = 0;

                for (int j = 0; j < values[0].Length; j++)
                {
                    if (Double.IsNaN(values[1][j]) || Double.IsInfinity(values[1][j]))
                    {
                        continue;
                    }

                    weightingValue += values[1][j];
                    // At a frequency of 0 the A, B, C and D factors are all 0, so such a band adds
                    // infinity, or NaN for a zero value, to linearValue.
                    linearValue += values[1][j] / CalculateWeightFactor(values[0][j], weightingType);
                }
            }
        }
        /// <summary>
        /// 声压声强用的A/B/C计权因子
        /// </summary>
        /// <param name="midFrequency"></param>
        /// <param name="weightingType"></param>
        /// <returns></returns>
        private static double CalculateWeightFactor(double midFrequency, _AcousticWeighting weightingType)
        {
            // Evaluates the weighting curve's gain at angular frequency w = 2π·midFrequency and
            // returns its square; Linear and unlisted types give 1.
            double data = 1;
            double c1 = 1000000000;
            double w = 2 * Math.PI * midFrequency;

            switch (weightingType)
            {
                case _AcousticWeighting.Linear:
                    data = 1;
                    break;

                case _AcousticWeighting.A:
                    c1 *= 7.39705;
                    data = c1 * w * w * w * w;
                    data /= (w * w + 16744.36);
                    data /= (w * w + 5875989025.0);
                    data /= Math.Sqrt(w * w + 457922.8900000001);
                    data /= Math.Sqrt(w * w + 21492496.0);
                    // Squared so that the factor applies to power-like values rather than
                    // amplitudes.
                    data *= data;
                    break;

                case _AcousticWeighting.B:
                    c1 *= 5.99185;
                    data = c1 * w * w * w;
                    data /= (w * w + 16744.36);
                    data /= (w * w + 5875989025.0);
                    data /= Math.Sqrt(w * w + 991816.8099999999);
                    data *= data;
                    break;

                case _AcousticWeighting.C:
                    c1 *= 5.91797;
                    data = c1 * w * w;
                    data /= (w * w + 16744.36);
                    data /= (w * w + 5875989025.0);
                    data *= data;
                    break;

                case _AcousticWeighting.D:
                    c1 = 91104.32;
                    data = c1 * w;
                    data *= Math.Sqrt((40975000.0 - w * w) * (40975000.0 - w * w) + 6532 * w * (6532 * w));
                    data /= Math.Sqrt(3155241.69 + w * w);
                    data /= Math.Sqrt(53122232.25 + w * w);
                    data /= Math.Sqrt((388360000.0 - w * w) * (388360000.0 - w * w) + 21514 * w * (21514 * w));
                    data *= data;
                    break;
            }
            return data;
        }
        //以下是仿C54xDSP函数的复数FFT
        /// <summary>
        /// 结果变换
        /// </summary>
        /// <param name="pInput"></param>
        /// <param name="pOutput"></param>
        /// <param name="pTw"></param>
        /// <param name="length"></param>
        private static void FFT_ResultTransform(double[] pInput, double[] pOutput, double[] pTw, int length)
        {
            // Splits the complex FFT of a real signal packed as pairs into that signal's spectrum,
            // with length complex points in and out, 2·length doubles each. pTw is pFactor, whose
            // length/2 entries are sin(πk/length); pTw[length/2 - k] equals cos(πk/length), so one
            // table serves both terms.
            double rW, rX, iSymO;
            int i, j, i_r, j_r;
            int sizeOver2 = length / 2;
            /* Result Transform */
            i = 0;
            j = 2 * length;
            // Bin 0 is the sum of the real and imaginary parts of packed point 0, with a zero
            // imaginary part.
            pOutput[0] = pInput[0] + pInput[1];
            pOutput[1] = 0;
            // Bin length/2 keeps its real part and negates its imaginary part.
            pOutput[sizeOver2 * 2] = +pInput[sizeOver2 * 2];
            pOutput[(sizeOver2 * 2 + 1)] = -pInput[(sizeOver2 * 2 + 1)];
            // For length 8, k runs from 1 to 3 and writes bins k and k + 4, reading the mirrored
            // inputs 8 - k and 4 - k; bins 0 and 4 are set above, so all 8 bins are filled.
            for (int k = 1; k < sizeOver2; k++)
            {
                i_r = 2 * k;
                j_r = j - i_r;
                rW = (1 - pTw[k]);
                rX = (1 + pTw[k]);
                iSymO = pTw[(sizeOver2) - k];
                pOutput[i_r] = (0.5 * (rW * pInput[i_r] + rX * pInput[j_r] + iSymO * (pInput[i_r + 1] + pInput[j_r + 1])));
                pOutput[i_r + 1] = 0.5 * (rW * pInput[i_r + 1] - rX * pInput[j_r + 1] - iSymO * (pInput[i_r] - pInput[j_r]));

                i_r = 2 * (k + length / 2);
                j_r = j - i_r;
                // For bin k + length/2 the sine and cosine terms trade places, as the angle is a
                // quarter turn further round.
                rW = (1 - iSymO);
                rX = (1 + iSymO);
                iSymO = pTw[k];
                pOutput[i_r] = (0.5 * (rW * pInput[i_r] + rX * pInput[j_r] - iSymO * (pInput[i_r + 1] + pInput[j_r + 1])));
                pOutput[i_r + 1] = 0.5 * (rW * pInput[i_r + 1] - rX * pInput[j_r + 1] + iSymO * (pInput[i_r] - pInput[j_r]));
            }
        }
        /// <summary>
        /// 输入变换
        /// </summary>
        /// <param name="pIn"></param>
        /// <param name="pOut"></param>
        /// <param name="pTw"></param>
        /// <param name="length"></param>
        private static void IFFT_InputTransform(double[] pIn, double[] pOut, double[] pTw, int length)
        {
            // Inverse of FFT_ResultTransform: rebuilds the length-point complex spectrum whose
            // inverse transform gives the real samples packed as pairs. It uses the same table and
            // bin pairing, with the sine-term signs reversed.
            double rW, rX, iSymO;
            int i, j, i_r, j_r;
            int sizeOver2 = length / 2;
            /* Input Transform */
            i = 0;
            j = 2 * length;
            // pOut[0] becomes (in0 + in1)/2 and pOut[1] becomes (in0 - in1)/2; with the zero that
            // FFT_ResultTransform stores at index 1, both are half of bin 0.
            pOut[0] = (pIn[0] + pIn[1]) * 0.5;
            pOut[1] = pOut[0] - pIn[1];
            pOut[sizeOver2 * 2] = +pIn[sizeOver2 * 2];
            pOut[sizeOver2 * 2 + 1] = -pIn[sizeOver2 * 2 + 1];
            for (int k = 1; k < sizeOver2; k++)
            {
                i_r = 2 * k;
                j_r = j - i_r;
                rW = (1 - pTw[k]);
                rX = (1 + pTw[k]);
                iSymO = pTw[(sizeOver2) - k];
                pOut[i_r] = 0.5 * (rW * pIn[i_r] + rX * pIn[j_r] - iSymO * (pIn[i_r + 1] + pIn[j_r + 1]));
                pOut[i_r + 1] = 0.5 * (rW * pIn[i_r + 1] - rX * pIn[j_r + 1] + iSymO * (pIn[i_r] - pIn[j_r]));

                i_r = 2 * (k + length / 2);
                j_r = j - i_r;
                rW = (1 - iSymO);
                rX = (1 + iSymO);
                iSymO = pTw[k];

                pOut[i_r] = 0.5 * (rW * pIn[i_r] + rX * pIn[j_r] + iSymO * (pIn[i_r + 1] + pIn[j_r + 1]));
                pOut[i_r + 1] = 0.5 * (rW * pIn[i_r + 1] - rX * pIn[j_r + 1] - iSymO * (pIn[i_r] - pIn[j_r]));
            }
        }
        /// <summary>
        /// 生成旋转因子
        /// </summary>
        /// <param name="w"></param>
        /// <param name="N"></param>
        private static void DSP_FFT_Gen_Twiddle(double[] w, int N)
        {
            // For each radix-4 stage (i = 1, 4, 16 and so on, up to N/4), and for j = 0, i, 2i and
            // so on below N/4, writes cos and sin of 2πj/N, 4πj/N and 6πj/N. That is six values
            // per j, in the order the butterfly routines read them through count_br + j. For N = 8
            // this writes 12 values; for N = 16, 24 + 6 = 30.
            int j;
            double fArgument, a, b;
            int i = 1;
            int m = 0;
            for (; i <= N / 4; i *= 4)
            {
                for (j = 0; j < N / 4; j += i)
                {
                    fArgument = 2.0 * Math.PI * j / N;
                    a = Math.Cos(fArgument);
                    b = Math.Sin(fArgument);
                    w[m] = a;
                    w[m + 1] = b;
                    fArgument = 4.0 * Math.PI * j / N;
                    a = Math.Cos(fArgument);
                    b = Math.Sin(fArgument);
                    w[m + 2] = a;
                    w[m + 3] = b;
                    fArgument = 6.0 * Math.PI * j / N;
                    a = Math.Cos(fArgument);
                    b = Math.Sin(fArgument);
                    w[m + 4] = a;
                    w[m + 5] = b;
                    m += 6;
                }
            }
        }
        /// <summary>
        /// 生成蝶式运算输入数组的取值机制
        /// </summary>
        /// <param name="N"></param>
        /// <returns></returns>
        private static int DSP_FFT_Gen_Radix(int N)
        {
            // Finds the lowest set bit of N/2 and returns 4 when its position is even, 2 when odd;
            // nothing else is returned. N = 32 has bit 4 set in 16, giving 4; N = 16 has bit 3 set
            // in 8, giving 2. N of 0 or 1 has no bit set, ends with stage 32 and gives 4.
            int stage = 0;
            int bit_value = N >> 1, bitSet = 0;
            for (; stage < 32; stage++)
            {
                bitSet = (bit_value >> stage) & 1;
                if (bitSet != 0)
                {
                    break;
                }
            }
            if ((stage % 2) == 0)
            {
                return 4;
            }
            else
            {
                return 2;
            }
        }

        #region 蝶式计算

        /// <summary>
        /// 蝶式运算的索引数组
        /// </summary>
        static int[] bitIndex = {
            0, 32, 16, 48, 8, 40, 24,56, 4, 36, 20, 52, 12, 44, 28, 60,
            2, 34, 18, 50, 10, 42, 26, 58, 6, 38, 22, 54, 14, 46, 30,62,
            1, 33, 17, 49, 9, 41, 25, 57, 5, 37, 21, 53, 13, 45, 29, 61,
            3, 35, 19, 51, 11, 43, 27, 59, 7, 39, 23, 55, 15, 47, 31, 63
        };

        /// <summary>
        /// 蝶式计算，只支持2、4
        /// </summary>
        private static void DSPF_sp_fftSPxSP1(int N, double[] ptr_x, double[] ptr_w, double[] ptr_y, int[] brev, int n_min, int offset, int n_max)
        {
            // Forward complex FFT of N interleaved points. Radix-4 stages run in place in ptr_x,
            // dividing the span value, which starts at N, by 4 until it is at most n_min. One
            // final radix-4 or radix-2 stage (n_min 4 or 2) then reads ptr_x in order and writes
            // ptr_y at positions built from brev. ptr_w must come from DSP_FFT_Gen_Twiddle for the
            // same N, and ptr_y must hold 2N doubles.
            int i0, i1, i2, i3, i4, i5;
            int j, k;
            int ptr1_i;
            double x0r, x1r, x2r, x3r;
            double x0i, x1i, x2i, x3i;
            double pDr, pCr;
            double pDi, pCi;
            double pFr, pGr;
            double pFi, pGi;
            double pEr, pHr;
            double pEi, pHi;
            double ptr_w1r, ptr_w1i, ptr_w2r, ptr_w2i, ptr_w3r, ptr_w3i;
            double[] ptr_xj, ptr_yj;
            int j1, j2, j3, j5, j6;
            double y0r, y1r, y2r, y3r;
            double y0i, y1i, y2i, y3i;
            double sumR0, sumI0, sumR1, sumI1;
            double subR0, subI0, subR1, subI1;
            int count_br = 0;
            // Holds n_min unchanged; it is compared with 2 and 4 below to choose the final stage.
            int n_minOver4 = n_min;

            int lastIndex = N;
            count_br = 0;
            while (lastIndex > n_minOver4)
            {
                j = 0;
                // For a span value of 8: i2 = 4, i1 = 8 and i3 = 12 doubles, so a butterfly's four
                // inputs sit 0, 2, 4 and 6 complex points from ptr1_i; i4 = 12 is both the twiddle
                // run per group and the jump past a finished group.
                i4 = lastIndex + (lastIndex >> 1);

                i2 = (lastIndex >> 1);
                i1 = lastIndex;
                i3 = lastIndex + (lastIndex >> 1);
                ptr1_i = 0;
                ptr_xj = ptr_x;
                for (i0 = 0; i0 < N; i0 += 4)
                {
                    // Twiddle triple for this butterfly: j steps by 6 and returns to 0 at i4, and
                    // count_br moves past the entries of earlier stages.
                    ptr_w1r = ptr_w[count_br + j];
                    ptr_w1i = ptr_w[count_br + j + 1];
                    ptr_w2r = ptr_w[count_br + j + 2];
                    ptr_w2i = ptr_w[count_br + j + 3];
                    ptr_w3r = ptr_w[count_br + j + 4];
                    ptr_w3i = ptr_w[count_br + j + 5];
                    x0r = ptr_xj[ptr1_i];
                    x0i = ptr_xj[ptr1_i + 1];
                    x2r = ptr_xj[ptr1_i + i2];
                    x2i = ptr_xj[ptr1_i + i2 + 1];
                    x1r = ptr_xj[ptr1_i + i1];
                    x1i = ptr_xj[ptr1_i + i1 + 1];
                    x3r = ptr_xj[ptr1_i + i3];
                    x3i = ptr_xj[ptr1_i + i3 + 1];
                    pDr = x0r + x1r;
                    pDi = x0i + x1i;
                    pCr = x0r - x1r;
                    pCi = x0i - x1i;
                    pFr = x2r + x3r;
                    pFi = x2i + x3i;
                    pGr = x2r - x3r;
                    pGi = x2i - x3i;
                    // The sum of all four inputs goes back in place and needs no twiddle.
                    ptr_xj[ptr1_i] = pDr + pFr; //x0r 
                    ptr_xj[ptr1_i + 1] = pDi + pFi;//x0i
                    ptr_yj = ptr_xj;
                    int ptr_x1_i = ptr1_i;
                    ptr1_i += 2;
                    j += 6;
                    // After i4/6 butterflies the group is done: ptr1_i skips the other three
                    // quarters already written, and j restarts the twiddle run.
                    k = j - i4;
                    if (k == 0)
                        ptr1_i += i4;
                    if (k == 0)
                        j = 0;
                    pEr = pCr + pGi;
                    pEi = pCi - pGr;
                    pHr = pCr - pGi;
                    pHi = pCi + pGr;
                    pCr = pDr - pFr;
                    pCi = pDi - pFi;
                    // Multiply by the conjugate of the stored (cos, sin), which gives the forward
                    // rotation; the inverse routine flips these signs.
                    ptr_yj[ptr_x1_i + i1] = pEr * ptr_w1r + pEi * ptr_w1i;
                    ptr_yj[ptr_x1_i + i1 + 1] = pEi * ptr_w1r - pEr * ptr_w1i;
                    ptr_yj[ptr_x1_i + i2] = pCr * ptr_w2r + pCi * ptr_w2i;
                    ptr_yj[ptr_x1_i + i2 + 1] = pCi * ptr_w2r - pCr * ptr_w2i;
                    ptr_yj[ptr_x1_i + i3] = pHr * ptr_w3r + pHi * ptr_w3i;
                    ptr_yj[ptr_x1_i + i3 + 1] = pHi * ptr_w3r - pHr * ptr_w3i;
                }
                count_br = count_br + i4;
                lastIndex = lastIndex >> 2;
            }
            // Final stage: k counts groups of four points, starting from offset/4.
            k = offset >> 2;
            ptr_xj = ptr_x;
            ptr1_i = 0;
            ptr_yj = ptr_y;
            j3 = 0;
            i0 = 30;
            while (i0 >= 0)
            {
                if ((n_max & (1 << i0)) != 0)
                    break;
                j3++;
                i0--;
            }
            // j3 counts the leading zeros of n_max in 31 bits, minus 17. It shifts the looked-up
            // index down to fit this transform length, or up for 16384 points.
            j3 = j3 - 17;
            // The final stage runs only for n_min 2 or 4, the only values DSP_FFT_Gen_Radix
            // returns; any larger n_min writes nothing to ptr_y.
            if (n_minOver4 <= 4)
            {
                for (i0 = 0; i0 < N; i0 += 4)
                {
                    j5 = k & 63;//低6位
                    j6 = k >> 6;//高位右移6位
                    j1 = brev[j5];
                    j2 = brev[j6];

                    // Joins the two lookups of k's low and high 6 bits into a 12-bit index, then
                    // shifts it by j3 for this length: n_max = 8 gives j3 = 10.
                    i5 = (j1 << 6) + j2;
                    i5 = j3 < 0 ? i5 << -j3 : i5 >> j3;
                    k++;
                    x0r = ptr_xj[ptr1_i];
                    x0i = ptr_xj[ptr1_i + 1];
                    x1r = ptr_xj[ptr1_i + 2];
                    x1i = ptr_xj[ptr1_i + 3];
                    x2r = ptr_xj[ptr1_i + 4];
                    x2i = ptr_xj[ptr1_i + 5];
                    x3r = ptr_xj[ptr1_i + 6];
                    x3i = ptr_xj[ptr1_i + 7];
                    ptr1_i += 8;
                    sumR0 = x0r + x2r;
                    sumI0 = x0i + x2i;
                    sumR1 = x1r + x3r;
                    sumI1 = x1i + x3i;
                    // Radix-2 case: the four inputs form two separate pairs, so y0 and y2 come
                    // from x0 ± x1, and through the substitutions below y1 and y3 come from x2 ±
                    // x3.
                    if (n_minOver4 == 2)
                    {
                        sumR0 = x0r;
                        sumI0 = x0i;
                        sumR1 = x1r;
                        sumI1 = x1i;
                    }
                    y0r = sumR0 + sumR1;
                    y0i = sumI0 + sumI1;
                    y2r = sumR0 - sumR1;
                    y2i = sumI0 - sumI1;
                    subR0 = x0r - x2r;
                    subI0 = x0i - x2i;
                    subR1 = x1r - x3r;
                    subI1 = x1i - x3i;
                    if (n_minOver4 == 2)
                    {
                        subR0 = x2r;
                        subI0 = x2i;
                        subI1 = x3r;
                        subR1 = x3i;
                    }
                    y1r = subR0 + subI1;
                    y1i = subI0 - subR1;
                    y3r = subR0 - subI1;
                    y3i = subI0 + subR1;
                    if (n_minOver4 == 2)
                    {
                        y3i = subI0 - subR1;
                        y1i = subI0 + subR1;
                    }
                    // The four outputs land n_max/2 doubles apart, a quarter of the spectrum, so
                    // ptr_y must hold 2·n_max doubles.
                    ptr_yj[i5] = y0r;
                    ptr_yj[i5 + 1] = y0i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y1r;
                    ptr_yj[i5 + 1] = y1i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y2r;
                    ptr_yj[i5 + 1] = y2i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y3r;
                    ptr_yj[i5 + 1] = y3i;
                }
            }
        }

        /// <summary>
        /// 逆变换的蝶式计算
        /// </summary>
        /// <param name="N"></param>
        /// <param name="ptr_x"></param>
        /// <param name="ptr_w"></param>
        /// <param name="ptr_y"></param>
        /// <param name="brev"></param>
        /// <param name="n_min"></param>
        /// <param name="offset"></param>
        /// <param name="n_max"></param>
        private static void DSPF_sp_ifftSPxSP1(int N, double[] ptr_x, double[] ptr_w, double[] ptr_y, int[] brev, int n_min, int offset, int n_max)
        {
            // Inverse counterpart of DSPF_sp_fftSPxSP1 with the same layout, arguments and
            // in-place stages. It multiplies by the stored twiddles instead of their conjugates,
            // reverses the ±i terms, and divides every final output by n_max.
            int i0, i1, i2, i3, i4, i5;
            int j, k;
            int ptr1_i;
            double x0r, x1r, x2r, x3r;
            double x0i, x1i, x2i, x3i;
            double pDr, pCr;
            double pDi, pCi;
            double pFr, pGr;
            double pFi, pGi;
            double pEr, pHr;
            double pEi, pHi;
            double ptr_w1r, ptr_w1i, ptr_w2r, ptr_w2i, ptr_w3r, ptr_w3i;
            double[] ptr_xj, ptr_yj;
            int j1, j2, j3, j5, j6;
            double y0r, y1r, y2r, y3r;
            double y0i, y1i, y2i, y3i;
            double sumR0, sumI0, sumR1, sumI1;
            double subR0, subI0, subR1, subI1;
            int count_br = 0;
            int n_minOver4 = n_min;

            int lastIndex = N;
            count_br = 0;
            while (lastIndex > n_minOver4)
            {
                j = 0;
                i4 = lastIndex + (lastIndex >> 1);

                i2 = (lastIndex >> 1);
                i1 = lastIndex;
                i3 = lastIndex + (lastIndex >> 1);
                ptr1_i = 0;
                ptr_xj = ptr_x;
                for (i0 = 0; i0 < N; i0 += 4)
                {
                    ptr_w1r = ptr_w[count_br + j];
                    ptr_w1i = ptr_w[count_br + j + 1];
                    ptr_w2r = ptr_w[count_br + j + 2];
                    ptr_w2i = ptr_w[count_br + j + 3];
                    ptr_w3r = ptr_w[count_br + j + 4];
                    ptr_w3i = ptr_w[count_br + j + 5];
                    x0r = ptr_xj[ptr1_i];
                    x0i = ptr_xj[ptr1_i + 1];
                    x2r = ptr_xj[ptr1_i + i2];
                    x2i = ptr_xj[ptr1_i + i2 + 1];
                    x1r = ptr_xj[ptr1_i + i1];
                    x1i = ptr_xj[ptr1_i + i1 + 1];
                    x3r = ptr_xj[ptr1_i + i3];
                    x3i = ptr_xj[ptr1_i + i3 + 1];
                    pDr = x0r + x1r;
                    pDi = x0i + x1i;
                    pCr = x0r - x1r;
                    pCi = x0i - x1i;
                    pFr = x2r + x3r;
                    pFi = x2i + x3i;
                    pGr = x2r - x3r;
                    pGi = x2i - x3i;
                    ptr_xj[ptr1_i] = pDr + pFr; //x0r 
                    ptr_xj[ptr1_i + 1] = pDi + pFi;//x0i
                    ptr_yj = ptr_xj;
                    int ptr_x1_i = ptr1_i;
                    ptr1_i += 2;
                    j += 6;
                    k = j - i4;
                    if (k == 0)
                        ptr1_i += i4;
                    if (k == 0)
                        j = 0;
                    // The ±i terms have their signs reversed from the forward routine.
                    pEr = pCr - pGi;
                    pEi = pCi + pGr;
                    pHr = pCr + pGi;
                    pHi = pCi - pGr;
                    pCr = pDr - pFr;
                    pCi = pDi - pFi;
                    // Plain multiply by the stored (cos, sin), the opposite rotation to the
                    // forward routine.
                    ptr_yj[ptr_x1_i + i1] = pEr * ptr_w1r - pEi * ptr_w1i;
                    ptr_yj[ptr_x1_i + i1 + 1] = pEi * ptr_w1r + pEr * ptr_w1i;
                    ptr_yj[ptr_x1_i + i2] = pCr * ptr_w2r - pCi * ptr_w2i;
                    ptr_yj[ptr_x1_i + i2 + 1] = pCi * ptr_w2r + pCr * ptr_w2i;
                    ptr_yj[ptr_x1_i + i3] = pHr * ptr_w3r - pHi * ptr_w3i;
                    ptr_yj[ptr_x1_i + i3 + 1] = pHi * ptr_w3r + pHr * ptr_w3i;
                }
                count_br = count_br + i4;
                lastIndex = lastIndex >> 2;
            }
            k = offset >> 2;
            ptr_xj = ptr_x;
            ptr1_i = 0;
            ptr_yj = ptr_y;
            j3 = 0;
            i0 = 30;
            while (i0 >= 0)
            {
                if ((n_max & (1 << i0)) != 0)
                    break;
                j3++;
                i0--;
            }
            // Same length shift as the forward routine: n_max 16384 gives -1, a left shift by one.
            j3 = j3 - 17;
            if (n_minOver4 <= 4)
            {
                for (i0 = 0; i0 < N; i0 += 4)
                {
                    j5 = k & 63;//低6位
                    j6 = k >> 6;//高位右移6位
                    j1 = brev[j5];
                    j2 = brev[j6];

                    i5 = (j1 << 6) + j2;
                    i5 = j3 < 0 ? i5 << -j3 : i5 >> j3;
                    k++;
                    x0r = ptr_xj[ptr1_i];
                    x0i = ptr_xj[ptr1_i + 1];
                    x1r = ptr_xj[ptr1_i + 2];
                    x1i = ptr_xj[ptr1_i + 3];
                    x2r = ptr_xj[ptr1_i + 4];
                    x2i = ptr_xj[ptr1_i + 5];
                    x3r = ptr_xj[ptr1_i + 6];
                    x3i = ptr_xj[ptr1_i + 7];
                    ptr1_i += 8;
                    sumR0 = x0r + x2r;
                    sumI0 = x0i + x2i;
                    sumR1 = x1r + x3r;
                    sumI1 = x1i + x3i;
                    if (n_minOver4 == 2)
                    {
                        sumR0 = x0r;
                        sumI0 = x0i;
                        sumR1 = x1r;
                        sumI1 = x1i;
                    }
                    y0r = sumR0 + sumR1;
                    y0i = sumI0 + sumI1;
                    y2r = sumR0 - sumR1;
                    y2i = sumI0 - sumI1;
                    subR0 = x0r - x2r;
                    subI0 = x0i - x2i;
                    subR1 = x1r - x3r;
                    // Sign reversed from the forward routine, so y1 and y3 rotate the other way;
                    // in the radix-2 case the substitution below still gives x2 ± x3.
                    subI1 = x3i - x1i;
                    if (n_minOver4 == 2)
                    {
                        subR0 = x2r;
                        subI0 = x2i;
                        subI1 = x3r;
                        subR1 = x3i;
                    }
                    y1r = subR0 + subI1;
                    y1i = subI0 + subR1;
                    y3r = subR0 - subI1;
                    y3i = subI0 - subR1;
                    // ~~除以n_max防止溢出
                    y0r = y0r / n_max;
                    y0i = y0i / n_max;
                    y1r = y1r / n_max;
                    y1i = y1i / n_max;
                    y2r = y2r / n_max;
                    y2i = y2i / n_max;
                    y3r = y3r / n_max;
                    y3i = y3i / n_max;
                    //  ~~缩放结束
                    ptr_yj[i5] = y0r;
                    ptr_yj[i5 + 1] = y0i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y1r;
                    ptr_yj[i5 + 1] = y1i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y2r;
                    ptr_yj[i5 + 1] = y2i;
                    i5 = i5 + (n_max >> 1);
                    ptr_yj[i5] = y3r;
                    ptr_yj[i5 + 1] = y3i;
                }
            }
        }
        #endregion
    }
}
