/*
 * Lays out a fixed 2048-byte record for marshalling, made of two header integers, four advanced
 * flags, four 32-value profile tables, four 32-value phase tables, four 16-value high-abort
 * tables, four 16-value low-abort tables and a reserved block. In a default instance every array
 * field is null, so InitArrays must run first to allocate each array at its declared length.
 */
using System;
using System.Runtime.InteropServices;


namespace Common.Spider
{
    public struct MIMOSORSTRUCTHEADER
    {
        public Int32 nValidFlag;
        public Int32 nToneNumber;

        /// <summary>
        /// The ByValArray SizeConst values fix how many elements are marshalled inline, so the byte
        /// layout depends on them and not on the runtime array lengths.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public Int32[] nAdvancedFlag;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fProfile1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fProfile2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fProfile3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fProfile4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fPhase1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fPhase2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fPhase3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public float[] fPhase4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHighAbort1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHighAbort2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHighAbort3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fHighAbort4;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fLowAbort1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fLowAbort2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fLowAbort3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public float[] fLowAbort4;

        /// <summary>
        /// Padding that fills the record out to ByteSize. The sum is 8 header bytes + 16 + 4×128
        /// profile + 4×128 phase + 4×64 high abort + 4×64 low abort + 488 reserved = 2048.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 122)]
        public Int32[] nReserved;
        [NonSerialized]
        public const int ByteSize = 2048;
        public void InitArrays()
        {
            // Only nValidFlag gets a fixed value; nToneNumber keeps its current value.
            nValidFlag = 74565;
            // Every array is replaced by a new zeroed one of its SizeConst length, which discards
            // existing data. Because this is a struct, the call changes only the variable it is
            // made on.
            nAdvancedFlag = new Int32[4];
            fProfile1 = new float[32];
            fProfile2 = new float[32];
            fProfile3 = new float[32];
            fProfile4 = new float[32];
            fPhase1 = new float[32];
            fPhase2 = new float[32];
            fPhase3 = new float[32];
            fPhase4 = new float[32];
            fHighAbort1 = new float[16];
            fHighAbort2 = new float[16];
            fHighAbort3 = new float[16];
            fHighAbort4 = new float[16];
            fLowAbort1 = new float[16];
            fLowAbort2 = new float[16];
            fLowAbort3 = new float[16];
            fLowAbort4 = new float[16];
            nReserved = new int[122];
        }
    }
}
