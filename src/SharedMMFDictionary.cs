/*
 * Keeps one started SharedMMF per key, created on first use with a name built from the key, and
 * forwards writes to it.
 */
using System.Collections.Concurrent;

namespace Common
{
    public class SharedMMFDictionary<T>:ConcurrentDictionary<T, SharedMMF>
    {
        public int Size { get; set; } = 256 * 1024 * 1024;

        private readonly object createLock = new object();

        public SharedMMF Get(T key, bool createIfNotExists=true)
        {
            if (!this.TryGetValue(key, out var mmf))
            {
                if (createIfNotExists)
                {
                    lock (createLock)
                    {
                        // Rechecks under the lock so that two threads missing the key at the same
                        // time create and start only one mapping; for example, key 3 gives the
                        // name EDM_SHARED_MMF_3.
                        if (!this.TryGetValue(key, out mmf))
                        {
                            mmf = new SharedMMF($"EDM_SHARED_MMF_{key}") { Size = Size };
                            mmf.Start();
                            var b = TryAdd(key, mmf);
                            System.Diagnostics.Debug.Assert(b);
                        }
                    }
                }
            }

            // This is null when the key is absent and createIfNotExists is false.
            return mmf;
        }

        public (int start, int write, int next) Write(T key, byte[] data, int offset, int size)
        {
            SharedMMF mmf = Get(key);
            return mmf.Write(data, offset, size);
        }

        public void Stop()
        {
            // Disposes each mapping but leaves the entries in the dictionary.
            foreach (var mmf in Values)
            {
                mmf?.Stop();
            }
        }
    }
}
