using System.Runtime.InteropServices;

namespace Common {
#pragma warning disable IDE1006
    /// <summary>
    /// The part of a DAQModuleConfig handed to the DSP side (DAQModuleConfig.GetDSPStruct): the
    /// part number and the ParamLen parameters. A class, so that parameters exists right after new.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class DAQModuleConfigDSP {
        public DAQPartNumber partNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = DAQModuleConfig.ParamLen)]
        public float[] parameters = new float[DAQModuleConfig.ParamLen];
    }
}
#pragma warning restore IDE1006
