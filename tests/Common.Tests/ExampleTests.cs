/*
 * Runs the Example program's entry point inside the test process with Console output captured. It
 * checks the exit code and printed lines twice: with no arguments it returns 0 and prints the
 * spectrum, filter and CAN database summaries, and with a missing database path it returns 1 and
 * ends with a read error.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Common.Tests
{
    public class ExampleTests
    {
        static int RunExample(string[] args, out string output)
        {
            MethodInfo main = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe")).EntryPoint;
            TextWriter console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                // The argument array is wrapped in an object array because Invoke would otherwise
                // take the string array itself as its parameter list.
                return (int)main.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally, so an entry point that throws still leaves Console.Out
                // intact and output set.
                Console.SetOut(console);
                output = writer.ToString();
            }
        }

        [Fact]
        public void ExamplePrintsTheSpectrumTheFilterAndTheCanDatabase()
        {
            Assert.Equal(0, RunExample(new string[0], out string output));
            Assert.Contains("peak at bin 125 = 250 Hz, RMS 1.414", output);
            Assert.Contains("41 taps, gain 0.00 dB at DC", output);
            Assert.Contains("CAN database sample.dbc (SampleBus): 2 messages", output);
            Assert.Contains("0x300 Diagnostics, 4 bytes from Dashboard (CAN_Extended)", output);

            Assert.Equal(1, RunExample(new[] { "/no/such/file.dbc" }, out output));
            Assert.EndsWith("Cannot read the CAN database /no/such/file.dbc" + Environment.NewLine, output);
        }
    }
}
