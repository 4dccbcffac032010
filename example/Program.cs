/*
 * Runs three demos in turn and prints their results. The first takes the FFT of a generated sine
 * and finds its strongest bin. The second designs a FIR low-pass with the Remez routine and checks
 * its gain by direct evaluation. The third lists the messages and signals of a CAN database. The
 * exit code comes from the database step alone: 0 when it was read, 1 otherwise.
 */
using System;
using System.IO;
using Common;

namespace Example
{
    /// <summary>
    /// A short tour of the library: the spectrum of a sine, a FIR low-pass design and the messages
    /// of a CAN database (the file given on the command line, or sample.dbc beside the program).
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            ShowSpectrum();
            ShowLowPass();
            // BaseDirectory is the program's own folder, so the default file is found whatever the
            // current directory is.
            string file = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.dbc");
            return ShowCanDatabase(file) ? 0 : 1;
        }

        static void ShowSpectrum()
        {
            const int size = 1024;
            const double sampleRate = 2048;
            double[] signal = new double[size];
            for (int i = 0; i < size; i++)
                signal[i] = 2 * Math.Sin(2 * Math.PI * 250 * i / sampleRate);

            double[] spectrum = new double[size];
            // The loop below reads the output as (re, im) pairs, one pair per bin.
            FFTWork.ComputeRealFFT(spectrum, signal, _WindowType.Hanning, size);
            int peak = 0;
            double peakRms = 0;
            // Only the first size/2 bins are scanned; this also keeps 2 * bin + 1 inside the
            // array, at most 2 * 511 + 1 = 1023.
            for (int bin = 0; bin < size / 2; bin++)
            {
                double rms = Math.Sqrt(spectrum[2 * bin] * spectrum[2 * bin] + spectrum[2 * bin + 1] * spectrum[2 * bin + 1]);
                if (rms > peakRms)
                {
                    peak = bin;
                    peakRms = rms;
                }
            }
            Console.WriteLine("Spectrum of a 250 Hz sine, amplitude 2, 1024 points at 2048 Hz (Hanning):");
            // Bins are sampleRate/size = 2 Hz apart, so the 250 Hz sine should peak at bin 125,
            // and 125 * 2048 / 1024 = 250 Hz.
            Console.WriteLine("  peak at bin {0} = {1} Hz, RMS {2:F3}", peak, peak * sampleRate / size, peakRms);
        }

        static void ShowLowPass()
        {
            RemezFilter filter = new RemezFilter();
            double[] desired = new double[2], bands = new double[4], weights = new double[2];
            filter.Initialize(0, 0.1f, 0, 0.15f, 0, 1, 40, 40, desired, bands, weights);
            // The buffer sizes depend on what Initialize set up, so AllocMemory has to come after
            // Initialize and before remez.
            int grid = filter.GetGridSize(), taps = filter.GetNumtaps(), r = filter.GetExtremaNum(1);
            filter.AllocMemory(new double[grid], new double[grid], new double[grid], new double[grid],
                new double[r + 1], new double[r + 1], new double[r + 1], new double[taps / 2 + 1],
                new int[r + 1], new int[grid + 1], new double[taps]);
            double[] h = filter.remez(1);

            double worstStop = double.MinValue;
            // Frequencies here are fractions of the sample rate, so 0.5 is the Nyquist limit.
            for (double f = 0.15; f <= 0.5; f += 0.001)
                worstStop = Math.Max(worstStop, GainDb(h, f));
            Console.WriteLine("FIR low-pass (pass to 0.1, stop from 0.15 of the sample rate, 1 dB / 40 dB):");
            Console.WriteLine("  {0} taps, gain {1:F2} dB at DC, at most {2:F1} dB in the stop band", h.Length, GainDb(h, 0), worstStop);
        }

        /// <summary>
        /// Evaluates the filter's frequency response at frequency f (a fraction of the sample rate)
        /// by summing each tap times e^(-i2πfn). It returns 10·log10(|H|²), which is |H| in dB. At
        /// f = 0 the result is just the sum of the taps, so taps summing to 1 give 0 dB. A response
        /// of exactly zero gives negative infinity.
        /// </summary>
        static double GainDb(double[] h, double f)
        {
            double re = 0, im = 0;
            for (int n = 0; n < h.Length; n++)
            {
                re += h[n] * Math.Cos(2 * Math.PI * f * n);
                im -= h[n] * Math.Sin(2 * Math.PI * f * n);
            }
            return 10 * Math.Log10(re * re + im * im);
        }

        static bool ShowCanDatabase(string file)
        {
            DBCFile dbc = new DBCFile();
            // Checking File.Exists first means a missing file gets the same message as one that
            // Init rejects.
            if (!File.Exists(file) || !dbc.Init(file))
            {
                Console.WriteLine("Cannot read the CAN database {0}", file);
                return false;
            }
            Console.WriteLine("CAN database {0} ({1}): {2} messages", Path.GetFileName(file), dbc.network.network_name, dbc.MsgList.Count);
            foreach (DBCMessage msg in dbc.MsgList)
            {
                Console.WriteLine("  0x{0:X} {1}, {2} bytes from {3} ({4})", msg.Pnid, msg.Name, msg.Plen, msg.Sender, msg.CAN_Type);
                // In the signal line, the format +0;-0 prints the offset rounded to a whole number
                // with an explicit sign, for example +0 or -5.
                foreach (DBCSignal signal in msg.SignalList)
                    Console.WriteLine("    {0}: bits {1}+{2}, x{3} {4:+0;-0} [{5}..{6}] {7}",
                        signal.Name, signal.BitStart, signal.BitLen, signal.Scale, signal.Offset, signal.Min, signal.Max, signal.Unit);
            }
            // Free is called only once every message has been printed.
            dbc.Free();
            return true;
        }
    }
}
