/*
 * Exercises the Common helpers, one behavior per test: named shared-memory blocks and a keyed set
 * of them, a bounded buffer, a newest-first list, the static delegate registry behind localized
 * display names, a lazy singleton and loop timing statistics. The shared-memory tests pair Start
 * with Stop in finally. The registry test clears its key before and after it runs, because that
 * registry is static and its entries would otherwise reach other tests.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Common;
using Xunit;

namespace Common.Tests
{
    public class HelperTests
    {
        [Fact]
        public void SharedMemoryBlocksReadBackWhatWasWritten()
        {
            var mmf = new SharedMMF("CommonTests_Block", 64);
            mmf.Start();
            try
            {
                // Write copies count bytes from the source offset and returns (start, length,
                // end): "ABCD", taken from offset 2, lands at 0 as (0, 4, 4), and the next block
                // follows at 4 as (4, 3, 7).
                var first = mmf.Write(Encoding.ASCII.GetBytes("xxABCDxx"), 2, 4);
                var second = mmf.Write(new byte[] { 9, 8, 7 }, 0, 3);
                // A block that doesn't fit after the write pointer starts again at 0.
                var third = mmf.Write(new byte[60], 0, 60);

                // For the third block 7 + 60 exceeds the 64-byte size, so it restarts at 0 and
                // ends at 60.
                Assert.Equal((0, 4, 4), first);
                Assert.Equal((4, 3, 7), second);
                Assert.Equal((0, 60, 60), third);
                // The zeros of the third block overwrote "ABCD", so the first four bytes now read
                // as 0.
                Assert.Equal(new byte[] { 0, 0, 0, 0 }, mmf.Read(0, 4));
                // A block that is already started can't be started again.
                Assert.Throws<InvalidOperationException>(() => mmf.Start());
            }
            finally
            {
                mmf.Stop();
            }
            Assert.False(mmf.IsReady);
            // After Stop, IsReady is false and writes throw.
            Assert.Throws<InvalidOperationException>(() => mmf.Write(new byte[1], 0, 1));
        }

        [Fact]
        public void SharedMemoryBlockStartsAndStopsAgain()
        {
            var mmf = new SharedMMF("CommonTests_Restart", 16);
            // Three rounds on one name show that Stop releases the block, so the same name can be
            // started again.
            for (int i = 0; i < 3; i++)
            {
                mmf.Start();
                Assert.True(mmf.IsReady);
                mmf.Stop();
                Assert.False(mmf.IsReady);
            }
        }

        [Fact]
        public void DictionaryCreatesOneBlockPerKey()
        {
            // Size applies to each block the dictionary creates.
            var blocks = new SharedMMFDictionary<int> { Size = 32 };
            try
            {
                // The first Write for a key creates that key's block.
                blocks.Write(1, new byte[] { 1, 2, 3 }, 0, 3);
                blocks.Write(2, new byte[] { 4, 5 }, 0, 2);

                Assert.Equal(new byte[] { 1, 2, 3 }, blocks.Get(1).Read(0, 3));
                Assert.Equal(new byte[] { 4, 5 }, blocks.Get(2).Read(0, 2));
                // Block names are a fixed prefix followed by the key.
                Assert.Equal("EDM_SHARED_MMF_2", blocks.Get(2).Name);
                // Passing false looks the key up without creating a block, so an unused key gives
                // null.
                Assert.Null(blocks.Get(3, false));
            }
            finally
            {
                blocks.Stop();
            }
        }

        [Fact]
        public void AesHelpersRefuseWithoutTheirHiddenKey()
        {
            // ThrowsAny also accepts exceptions derived from CryptographicException.
            Assert.ThrowsAny<CryptographicException>(() => Utils.__(new byte[16]));
            Assert.ThrowsAny<CryptographicException>(() => Utils.____(new byte[16]));
        }

        [Fact]
        public void DataBufferDropsTheOldestWhenFull()
        {
            // With capacity 2, by default a write to a full buffer drops the oldest item, so after
            // 1, 2 and 3 it holds 2 and 3.
            var buffer = new DataBuffer<int>(2);
            buffer.Write(1);
            buffer.Write(2);
            buffer.Write(3);

            // ReadEx returns the oldest item without removing it, since the next Read still
            // returns 2.
            Assert.True(buffer.ReadEx(out int peeked));
            Assert.True(buffer.Read(out int first));
            Assert.True(buffer.Read(out int second));
            // Read on an empty buffer returns false.
            Assert.False(buffer.Read(out _));
            Assert.Equal(2, peeked);
            Assert.Equal(2, first);
            Assert.Equal(3, second);

            // With IsWaitForWrite false, a full buffer refuses the write: Write returns false and
            // the count stays at 2.
            buffer.IsWaitForWrite = false;
            buffer.Write(4);
            buffer.Write(5);
            Assert.False(buffer.Write(6));
            Assert.Equal(2, buffer.Count);
        }

        [Fact]
        public void LatestKeepsTheNewestItemsNewestFirst()
        {
            var latest = new Latest<int>(3);
            for (int i = 1; i <= 5; i++)
                latest.Add(i);

            // Capacity 3 keeps the last three of 1 to 5, newest first; a capacity of 0 is
            // rejected.
            Assert.Equal(new[] { 5, 4, 3 }, latest.ToArray());
            Assert.Throws<ArgumentException>(() => new Latest<int>(0));
        }

        [Fact]
        public void DecoupleAdapterRunsRegisteredFunctionsForLocalizedNames()
        {
            // DisplayName is looked up through the GetResourceString function. Removing that
            // function first gives the unregistered case, which yields an empty string.
            var attribute = new LocalizedDisplayNameAttribute("Speed");
            DecoupleAdapter.RemoveFunction(DecoupleAdapterKey.GetResourceString);
            Assert.Equal("", attribute.DisplayName);

            DecoupleAdapter.AddFunction(DecoupleAdapterKey.GetResourceString, new Func<string, string>(key => key == "Speed" ? "Vitesse" : null));
            // The key already has a function, so this second one isn't added and "Vitesse" is
            // still returned.
            DecoupleAdapter.AddFunctionIfNotExists(DecoupleAdapterKey.GetResourceString, new Func<string, string>(key => "other"));
            try
            {
                Assert.Equal("Vitesse", attribute.DisplayName);
                // The function returns null for unknown keys, which DisplayName turns into "".
                Assert.Equal("", new LocalizedDisplayNameAttribute("Missing").DisplayName);
                // A wrong argument count or return type gives the default instead of throwing.
                Assert.Null(DecoupleAdapter.Execute<string>(DecoupleAdapterKey.GetResourceString));
                Assert.Equal(0, DecoupleAdapter.Execute<int>(DecoupleAdapterKey.GetResourceString, new object[] { "Speed" }));
            }
            finally
            {
                // Removed again so the static registry doesn't carry this function into other
                // tests.
                DecoupleAdapter.RemoveFunction(DecoupleAdapterKey.GetResourceString);
            }
        }

        /// <summary>
        /// Each construction bumps the static created counter in the field initializer, so created
        /// counts the instances built.
        /// </summary>
        class Counter { public int Id = ++created; public static int created; }

        [Fact]
        public void SingletonsAreBuiltOnce()
        {
            Assert.Same(AMPSingleton<Counter>.SingletonInstance, AMPSingleton<Counter>.SingletonInstance);
            // Two reads of SingletonInstance built exactly one Counter.
            Assert.Equal(1, Counter.created);
        }

        [Fact]
        public void PerformanceStatisticsCountTheIntervals()
        {
            var stats = new PerformanceStatistics("loop");
            // Three calls mark three time points and so two intervals, giving Loop 2.
            stats.Next();
            stats.Next();
            stats.Next();

            Assert.Equal(2, stats.Loop);
            Assert.True(stats.Min <= stats.Max);
            Assert.StartsWith("loop, Loop:2, Average:", stats.ToString());
        }
    }
}
