using System;

namespace Common
{
    /// <summary>
    /// Number of status entries kept for each element type in the device.
    /// </summary>
    public class ElementStatusCountForSpiderM
    {
        public const int X = 100; //for X elements in device
        public const int Y = 100; //for Y elements in device
        public const int T = 2048; // for T element in device
        public const int C = 1024; // for C element in device, sometimes it might be not used.
        public const int M = 2048; // for M element in device
        public const int Dint = 2048; // for Dint element in device
        public const int Dfloat = 2048; // for Dfloat element in device

    }

    [Serializable]
    public class MultiparamElementsForSpiderM
    {
        public ElementTypeForSpiderM element;
        ///0 means no elements at all.
        public int numble;
    }

}
