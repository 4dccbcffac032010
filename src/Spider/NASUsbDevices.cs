/*
 * Collects USB device entries through Add and Clear; Devices returns a fresh copy on each read,
 * and DeviceCount is a separate field that neither method updates.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Spider
{
    public class NASUsbDevices
    {
        public uint DeviceCount;
        private readonly List<NASUsbDeviceInfo> devices;

        public List<NASUsbDeviceInfo> Devices
        {
            get => devices.ToList();
        }
        public NASUsbDevices()
        {
            DeviceCount = 0;
            devices = new List<NASUsbDeviceInfo>(1);
        }

        public void Add(NASUsbDeviceInfo info) => devices.Add(info);
        public void Clear() => devices.Clear();
    }
}
