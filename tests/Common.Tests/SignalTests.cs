/*
 * Exercises FFTWork's transforms and windows, RemezFilter's equiripple design and CAN_Message's
 * log reading, checking each result against values worked out in the tests themselves. Spectra are
 * read as interleaved real and imaginary pairs, and filter responses are measured with Gain at
 * normalized frequency f, where 0.5 is half the sample rate. Some tests call FFTWork at other
 * sizes first, to show that its shared tables are rebuilt before a later call at another size
 * relies on them. RemezFilter is always driven in one order: Initialize, then read the grid, tap
 * and extrema sizes, then AllocMemory with buffers of those sizes, then remez.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Xunit;

namespace Common.Tests
{
    // FFTWork keeps its tables in static fields, so its tests share one class and run in turn.
    public class SignalTests
    {
        [Fact]
        public void SineSpectrumPeaksAtItsBin()
        {
            // With 64 cycles across 1024 samples the sine sits exactly on bin 64, so leakage
            // cannot move the peak to a neighbouring bin.
            const int size = 1024;
            var signal = new double[size];
            for (int i = 0; i < size; i++)
                signal[i] = Math.Sin(2 * Math.PI * 64 * i / size);
            var result = new double[size];

            Assert.True(FFTWork.ComputeRealFFT(result, signal, _WindowType.Hanning, size));

            int peak = 0;
            double peakMag = 0;
            // Only the lower half of the bins is searched, and bin k is read from slots 2k (real)
            // and 2k+1 (imaginary).
            for (int bin = 0; bin < size / 2; bin++)
            {
                double mag = Math.Sqrt(result[2 * bin] * result[2 * bin] + result[2 * bin + 1] * result[2 * bin + 1]);
                if (mag > peakMag) { peakMag = mag; peak = bin; }
            }
            Assert.Equal(64, peak);
            // The window-corrected scale gives the sine's RMS value at its bin.
            Assert.Equal(Math.Sqrt(0.5), peakMag, 3);
        }

        [Fact]
        public void FftWorksWhateverSizeTheDftUsedBefore()
        {
            var signal = new double[1024];
            for (int i = 0; i < signal.Length; i++)
                signal[i] = Math.Sin(2 * Math.PI * 64 * i / 1024);
            double[] expected = new double[1024], result = new double[1024];
            // The reference spectrum is taken first, before any other size has been used.
            FFTWork.ComputeRealFFT(expected, signal, _WindowType.Hanning, 1024);

            // A 512-point FFT and a DFT run in between, so the exact equality at the end requires
            // the second 1024-point FFT to match the first bit for bit.
            FFTWork.ComputeRealFFT(new double[512], signal, _WindowType.Hanning, 512);
            FFTWork.ComputeDFT(new double[1024], signal, _WindowType.Hanning, 1024);
            Assert.True(FFTWork.ComputeRealFFT(result, signal, _WindowType.Hanning, 1024));

            Assert.Equal(expected, result);
        }

        [Fact]
        public void RemezLowPassMeetsItsBandEdges()
        {
            // The accepted DC gain of 0.89 to 1.12 is about ±1 dB (10^(-1/20) ≈ 0.891, 10^(1/20) ≈
            // 1.122), and the stop band is sampled every 0.005 from 0.15 up to 0.5.
            double[] h = DesignLowPass(0.1f, 0.15f, 1, 40, 40);

            Assert.InRange(Gain(h, 0), 0.89, 1.12);
            for (double f = 0.15; f <= 0.5; f += 0.005)
                Assert.True(20 * Math.Log10(Gain(h, f)) <= -39.5, "stop band at " + f);
        }

        [Fact]
        public void WindowFactorsAndDftAgreeWithTheFft()
        {
            // Divided by the length, the Hanning sums give the window's mean (0.5) and the mean of
            // its square (3/8 = 0.375).
            FFTWork.CalculateWindowFactor(_WindowType.Hanning, 1024, null, out double linear, out double square);
            Assert.Equal(0.5, linear / 1024, 6);
            Assert.Equal(0.375, square / 1024, 6);

            var signal = new double[64];
            for (int i = 0; i < 64; i++)
                signal[i] = Math.Cos(2 * Math.PI * 5 * i / 64) + 0.25;
            var fft = new double[64];
            var dft = new double[64];
            FFTWork.ComputeRealFFT(fft, signal, _WindowType.Hamming, 64);
            // AmplitudeFactor is read right after the Hamming FFT and equals 0.54, the Hamming
            // window's mean.
            Assert.Equal(0.54, FFTWork.AmplitudeFactor, 6);
            FFTWork.ComputeDFT(dft, signal, _WindowType.Hamming, 64);
            // Every output slot must agree to nine decimals, so the DFT has to use the FFT's
            // layout and scaling.
            for (int i = 0; i < 64; i++)
                Assert.Equal(fft[i], dft[i], 9);
        }

        [Fact]
        public void InverseFftRestoresTheSignalAndRejectsBadSizes()
        {
            // The half spectrum carries no Nyquist bin, so the signal has none.
            const int size = 256;
            var signal = new double[size];
            for (int i = 0; i < size; i++)
                signal[i] = 0.3 + Math.Sin(2 * Math.PI * 3 * i / size) + 0.5 * Math.Cos(2 * Math.PI * 40 * i / size + 1);
            var spectrum = new double[size];
            var back = new double[size];
            // The MDA inverse at a new size leaves the tables fit for that size.
            FFTWork.ComputeRealFFT_WithoutWin(new double[2 * size], new double[2 * size], 2 * size);
            FFTWork.ComputeMDAIFFTReal(new double[size], new double[size], size);

            // The clone keeps the original samples untouched for the comparison, whatever the
            // transform does with its input.
            Assert.True(FFTWork.ComputeRealFFT_WithoutWin(spectrum, (double[])signal.Clone(), size));
            Assert.True(FFTWork.ComputeIFFTReal(spectrum, back, size));
            for (int i = 0; i < size; i++)
                Assert.Equal(signal[i], back[i], 6);

            // Sizes 6 and 9 are not powers of two; 32768 is refused without the extra argument,
            // and 65536 is refused even when it is true.
            Assert.False(FFTWork.ComputeRealFFT_WithoutWin(new double[6], new double[6], 6));
            Assert.False(FFTWork.ComputeIFFTReal(new double[9], new double[9], 9));
            Assert.False(FFTWork.ComputeRealFFT_WithoutWin(new double[32768], new double[32768], 32768));
            Assert.False(FFTWork.ComputeRealFFT_WithoutWin(new double[65536], new double[65536], 65536, true));
        }

        [Fact]
        public void CorrelationAndCepstrumPeakAtTheDelay()
        {
            // 16384 succeeds here, while 32768 is refused at the end.
            foreach (int size in new[] { 64, 16384 })
            {
                // A fixed seed makes the noise, and thus the peak, repeatable.
                var rnd = new Random(3);
                var x = new double[size];
                var y = new double[size];
                for (int i = 0; i < size; i++)
                    x[i] = rnd.NextDouble() - 0.5;
                // y is x rotated circularly by 5: x[0] lands in y[5] and x[size-1] wraps round to
                // y[4], so the correlation peaks at lag 5.
                for (int i = 0; i < size; i++)
                    y[(i + 5) % size] = x[i];
                var result = new double[size];

                Assert.True(FFTWork.ComputeCorrelation(result, x, y, size));
                Assert.Equal(5, Peak(result, 0));

                // An echo at half strength 5 samples on shows in the cepstrum at 5.
                var echo = new double[size];
                echo[0] = 1;
                echo[5] = 0.5;
                Assert.True(FFTWork.ComputeRCeps(result, echo, size));
                // The search starts at 1, leaving index 0 out of the peak.
                Assert.Equal(5, Peak(result, 1));
            }
            Assert.False(FFTWork.ComputeCorrelation(new double[32768], new double[32768], new double[32768], 32768));
        }

        /// <summary>
        /// Returns the index of the largest value in [from, length/2); because &gt; is strict the
        /// first maximum wins a tie, and an empty range returns from.
        /// </summary>
        static int Peak(double[] values, int from)
        {
            int peak = from;
            for (int i = from + 1; i < values.Length / 2; i++)
                if (values[i] > values[peak]) peak = i;
            return peak;
        }

        [Fact]
        public void WindowedSincFiltersPassAndStopTheirBands()
        {
            const int length = 101;
            var window = new double[length];
            FFTWork.GenerateWindow(window, _WindowType.Hamming, length);

            // The low-pass and high-pass cut at 0.1; with 1000 passed, the asserts match band-stop
            // edges of 0.15 and 0.25, since 0.05 passes and 0.2 lies between them.
            double[] lowPass = FFTWork.CalculateFilterFactor(window, _FilterType.LowPass, length, 0, 0.1f, 0);
            double[] highPass = FFTWork.CalculateFilterFactor(window, _FilterType.HighPass, length, 0, 0.1f, 0);
            double[] bandStop = FFTWork.CalculateFilterFactor(window, _FilterType.FixedBandStop, length, 1000, 150, 250);

            Assert.Equal(1, Gain(lowPass, 0), 2);
            Assert.True(Gain(lowPass, 0.2) < 0.01);
            Assert.True(Gain(highPass, 0) < 0.01);
            Assert.Equal(1, Gain(highPass, 0.3), 2);
            Assert.Equal(1, Gain(bandStop, 0.05), 2);
            Assert.True(Gain(bandStop, 0.2) < 0.01);
        }

        [Fact]
        public void RemezBandPassConvergesWhenAnEndExtremumIsDropped()
        {
            // Each exchange finds one extremum too many here, and the smaller end one must go.
            var filter = new RemezFilter();
            var desired = new double[3];
            var bands = new double[6];
            var weights = new double[3];
            // Three bands (stop, pass 0.17 to 0.25, stop) need three desired values and weights
            // and six band edges; the asserts stop below 0.09 and above 0.33.
            Assert.True(filter.Initialize(2, 0.17f, 0.25f, 0.09f, 0.33f, 1, 60, 31, desired, bands, weights));
            // These sizes are only known once Initialize has succeeded, so they are read after it.
            int grid = filter.GetGridSize(), taps = filter.GetNumtaps(), r = filter.GetExtremaNum(1);
            filter.AllocMemory(new double[grid], new double[grid], new double[grid], new double[grid],
                new double[r + 1], new double[r + 1], new double[r + 1], new double[taps / 2 + 1],
                new int[r + 1], new int[grid + 1], new double[taps]);

            double[] h = filter.remez(1);

            // The success flag shows the exchange converged despite the surplus extremum.
            Assert.True(filter.GetSuccessFlag());
            // 0.94 to 1.06 is about ±0.5 dB around unity in the pass band.
            Assert.InRange(Gain(h, 0.21), 0.94, 1.06);
            for (double f = 0; f <= 0.5; f += 0.005)
                if (f <= 0.09 || f >= 0.33)
                    Assert.True(20 * Math.Log10(Gain(h, f)) <= -60, "stop band at " + f);
        }

        [Fact]
        public void RemezRefusesAnOrderOutsideItsRange()
        {
            var filter = new RemezFilter();
            // An order above 126 is replaced by the estimate, which is far too long for this band.
            Assert.False(filter.Initialize(0, 0.1f, 0, 0.101f, 0, 0.1f, 80, 200, new double[2], new double[4], new double[2]));
        }

        [Fact]
        public void CanLogGivesTheScaledSignalOfAnId()
        {
            // The temporary file is deleted in the finally block even when an assert fails.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(path, new[]
                {
                    "1500 0x1A0 Rx d 0x2 0x0305",
                    "2000 0x1B0 Rx d 0x1 0xFF",
                    "",
                    "2500 0x1A0 Rx d 0x2 0x8A07",
                });

                List<CAN_Message> msgs = CAN_Message.ASCRead(path);
                // The asserts show column 0 as the times (1500 read as 1.5) and column 1 as raw
                // times 0.5 plus 10 for the first byte.
                double[][] unsigned = CAN_Message.GetASCByID(0x1A0, 0, 8, 0.5, 10, 0);
                double[][] signed = CAN_Message.GetASCByID(0x1A0, 0, 8, 1, 0, 1);

                // The blank line yields no message, so four lines give three.
                Assert.Equal(3, msgs.Count);
                Assert.Equal(new[] { 1.5, 2.5 }, unsigned[0]);
                Assert.Equal(new[] { 0.5 * 3 + 10, 0.5 * 0x8A + 10 }, unsigned[1]);
                // Sign and magnitude: 0x8A is -10.
                Assert.Equal(new[] { 3.0, -10.0 }, signed[1]);
                // An id that never occurs gives null.
                Assert.Null(CAN_Message.GetASCByID(0x7FF, 0, 8, 1, 0, 0));
                // Id 0x1B0 carries one data byte, so an 8-bit field starting at bit 4 cannot be
                // read and null comes back.
                Assert.Null(CAN_Message.GetASCByID(0x1B0, 4, 8, 1, 0, 0));

                // A 32-bit unsigned value keeps its top bit as magnitude.
                File.WriteAllLines(path, new[] { "3000 0x1C0 Rx d 0x4 0x80000001" });
                // The returned list is ignored; GetASCByID takes no path and reads what this read
                // left behind.
                CAN_Message.ASCRead(path);
                // 0x80000001 is 2^31 + 1 = 2147483649.
                Assert.Equal(new[] { 2147483649.0 }, CAN_Message.GetASCByID(0x1C0, 0, 32, 1, 0, 0)[1]);

                // The length says two bytes but only one follows, so the read throws, and Msgs is
                // left empty rather than keeping the earlier message.
                File.WriteAllLines(path, new[] { "1500 0x1A0 Rx d 0x2 0x03" });
                Assert.ThrowsAny<Exception>(() => CAN_Message.ASCRead(path));
                Assert.Empty(CAN_Message.Msgs);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Low-pass design (type 0) shared with other tests; h is handed to AllocMemory as the tap
        /// buffer, but it is remez's return value that is used.
        /// </summary>
        internal static double[] DesignLowPass(float fc, float fst, float ripple, float atten, int order)
        {
            var filter = new RemezFilter();
            var desired = new double[2];
            var bands = new double[4];
            var weights = new double[2];
            Assert.True(filter.Initialize(0, fc, 0, fst, 0, ripple, atten, order, desired, bands, weights));
            int grid = filter.GetGridSize(), taps = filter.GetNumtaps(), r = filter.GetExtremaNum(1);
            var h = new double[taps];
            filter.AllocMemory(new double[grid], new double[grid], new double[grid], new double[grid],
                new double[r + 1], new double[r + 1], new double[r + 1], new double[taps / 2 + 1],
                new int[r + 1], new int[grid + 1], h);
            return filter.remez(1);
        }

        /// <summary>
        /// Evaluates |Σ h[n]·e^(−j2πfn)|; for example h = {0.5, 0.5} at f = 0.5 gives |0.5 − 0.5| =
        /// 0.
        /// </summary>
        internal static double Gain(double[] h, double f)
        {
            double re = 0, im = 0;
            for (int n = 0; n < h.Length; n++)
            {
                re += h[n] * Math.Cos(2 * Math.PI * f * n);
                im -= h[n] * Math.Sin(2 * Math.PI * f * n);
            }
            return Math.Sqrt(re * re + im * im);
        }
    }
}
