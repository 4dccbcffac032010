/*
 * Collects disk entries through Add and Clear; Disks returns a fresh copy on each read, and
 * DiskCount is a separate field that neither method updates.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    public class NASLogicDisks
    {
        public uint DiskCount;
        private readonly List<NASLogicDiskInfo> disks;

        public List<NASLogicDiskInfo> Disks
        {
            get => disks.ToList();
        }
        public NASLogicDisks()
        {
            DiskCount = 0;
            disks = new List<NASLogicDiskInfo>(1);
        }

        public void Add(NASLogicDiskInfo info) => disks.Add(info);
        public void Clear() => disks.Clear();
    }
}
