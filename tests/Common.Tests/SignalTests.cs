using System;
using Common;
using Xunit;

namespace Common.Tests
{
    // FFTWork keeps its tables in static fields, so its tests share one class and run in turn.
    public class SignalTests
    {
        [Fact]
        public void J01_SineSpectrumPeaksAtItsBin()
        {
            const int size = 1024;
            var signal = new double[size];
            for (int i = 0; i < size; i++)
                signal[i] = Math.Sin(2 * Math.PI * 64 * i / size);
            var result = new double[size];

            Assert.True(FFTWork.ComputeRealFFT(result, signal, _WindowType.Hanning, size));

            int peak = 0;
            double peakMag = 0;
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
        public void J02_RemezLowPassMeetsItsBandEdges()
        {
            double[] h = DesignLowPass(0.1f, 0.15f, 1, 40, 40);

            Assert.InRange(Gain(h, 0), 0.89, 1.12);
            for (double f = 0.15; f <= 0.5; f += 0.005)
                Assert.True(20 * Math.Log10(Gain(h, f)) <= -39.5, "stop band at " + f);
        }

        [Fact]
        public void J07_NanosecondsCarryIntoSeconds()
        {
            var start = new DateTimeNano(new DateTime(2020, 1, 1, 12, 0, 0), 800000000u);

            DateTimeNano later = start.AddNanoSeconds(500000000);

            Assert.Equal(new DateTime(2020, 1, 1, 12, 0, 1), later._DateTime);
            Assert.Equal(300000000u, later.ms_us_ns);
            Assert.True(later > start);
        }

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
