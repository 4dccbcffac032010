using System.Collections.Concurrent;

namespace Common
{
    public class SharedMMFDictionary<T>:ConcurrentDictionary<T, SharedMMF>
    {
        public int Size { get; set; } = 256 * 1024 * 1024;

        private readonly object createLock = new object();

        public SharedMMF Get(T key, bool createIfNotExists=true)
        {
            if (!this.TryGetValue(key, out var mmfImw))
            {
                if (createIfNotExists)
                {
                    lock (createLock)
                    {
                        if (!this.TryGetValue(key, out mmfImw))
                        {
                            mmfImw = new SharedMMF($"EDM_SHARED_MMF_{key}") { Size = Size };
                            mmfImw.Start();
                            var b = TryAdd(key, mmfImw);
                            System.Diagnostics.Debug.Assert(b);
                        }
                    }
                }
            }

            return mmfImw;
        }

        public (int start, int write, int next) Write(T key, byte[] data, int offset, int size)
        {
            SharedMMF mmfImw = Get(key);
            return mmfImw.Write(data, offset, size);
        }

        public void Stop()
        {
            foreach (var mmfImw in Values)
            {
                mmfImw?.Stop();
            }
        }
    }
}
