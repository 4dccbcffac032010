/*
 * Binds the native library platform.dll through P/Invoke so managed code can turn raw byte buffers
 * into typed structures and back: analysis module blocks, ODS headers and channel tables, record
 * file lists, calibration files, and configuration and status blocks. It also adds managed helpers
 * for disk space and for struct/byte conversion. Arrays reach native code as a pointer to their
 * first element with no length, so byte counts travel as separate arguments or come from
 * size-query calls made first. Many channel-table and ODS functions take no buffer and act on
 * state kept inside the library, so the order of load, read, set and save calls matters.
 */
namespace Common
{
  using System;
  using System.Runtime.InteropServices;
  using System.Diagnostics;

  /// <summary>
  /// Static holder with no fields, so any state carried between calls lives in the native library,
  /// not here. Many declarations are overloads of one export (PF_CovertCSA, PF_GetCSAModuleEx,
  /// PF_Buff2Struct, PF_Struct2Buff) that differ only in the managed struct type. C# overload
  /// resolution picks the declaration from the argument's static type, and that choice fixes how
  /// the struct is laid out when marshaled. Every platform.dll binding sets SetLastError, so
  /// Marshal.GetLastWin32Error right after a call returns the error code the native side left.
  /// </summary>
  public static class PlatformCommon
  {
    #region convert CSA>>module

    /// <summary>
    /// Passes the byte buffer and a module struct by reference into the same native export that
    /// every PF_CovertCSA overload here names. The native side gets only addresses, so the struct
    /// type chosen in C# is not itself visible to it; dwModType and dwPriority go by value, and no
    /// change to them reaches the caller. Because the struct is ref, its marshaled contents go in
    /// and are copied back after the call, so fields the native code writes are visible afterwards.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingComplexTRKUpDownModule pModule);

    /// <summary>
    /// Same export, chosen by the compiler when the argument is an OrderTrackingOrbitModule;
    /// passing a local of another module type silently selects that type's overload and layout
    /// instead.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingOrbitModule pModule);
    
    /// <summary>
    /// Tacho variant of the order-tracking family; the struct must be a real local or field,
    /// because a ref argument can never be null in C#.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingTachoModule pModule);

    /// <summary>
    /// Adding a module type means adding one more declaration like this with the new struct; the
    /// native signature, a buffer pointer, two ints and a struct pointer, stays the same.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingAnalysisModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingDecModule pModule);

    /// <summary>
    /// The Ex struct is a separate type from OrderTrackingDecModule, so the two overloads marshal
    /// different layouts even though they reach the same export.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OrderTrackingDecExModule pModule);

    /// <summary>
    /// The buffer is a blittable byte array, so it is pinned for the call rather than copied, and
    /// any bytes the native code writes into it show up in the caller's array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RawFFTModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref TimeBaseModule pModule);

    /// <summary>
    /// Even the NULLModule overload needs an actual struct instance, since ref passes an address
    /// and can't express an absent module.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref NULLModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref CalibrationModule pModule);

    /// <summary>
    /// Averaging module overload; like the others, it gives no length for pBuffer, so the array
    /// must already be as large as the native code reads.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AverageModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SqrtModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SquareModule pModule);

    /// <summary>
    /// The arithmetic modules (Add, Sub, Div, Mul) each get their own overload even when their
    /// structs may look alike, because overload resolution goes by type, not by shape.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AddModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SubModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DivModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref MulModule pModule);

    /// <summary>
    /// AutoPowerModule overload; the int result is returned as-is, with no managed check, so
    /// callers interpret it themselves.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AutoPowerModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref CepstrumModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref TriSpectralModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref TriggerModule pModule);

    /// <summary>
    /// Decimation filter overload; dwPriority is passed by value exactly as given, with no
    /// validation on the managed side.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DecimationFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref FFTModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RMSModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref ScrollModule pModule);

    /// <summary>
    /// FRFModule overload; changing field order or packing in the struct changes what the native
    /// side sees, since marshaling follows the managed declaration.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref FRFModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref CompareModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref ABSModule pModule);

    /// <summary>
    /// AcquisitionModule overload; it follows the same pattern as its neighbours and adds no extra
    /// marshaling attributes.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AcquisitionModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DifferentiationModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DoubleDifModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DoubleIntlowModule pModule);
    
    /// <summary>
    /// The integration and differentiation variants (single, double, low) are distinct struct
    /// types, so each needs its own overload here.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref DoubleIntModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref FreqDifModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref IntegrationlowModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref IntegrationModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref LogModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref PeakModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref PeakPeakModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref OctaveModule pModule);

    /// <summary>
    /// SRSModule overload; the struct is copied back after the call, so reading it before the call
    /// returns shows only the caller's input.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SRSModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref BalanceModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref BumpTestModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref BalanceDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SoundLevelMeterModule pModule);

    /// <summary>
    /// The filter module overloads (Fir, Remez, IIR) differ only by struct type and reach the same
    /// entry point.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref FirFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RemezFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref IIRFilterModule pModule);

    /// <summary>
    /// The rectangular strain-gage overloads (Strain, Stress, Shear, two-rosette) each bind their
    /// own struct; a wrong local type still compiles if it matches another overload.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RectSGStrainModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RectSGStressModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RectSGShearModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref RectTwoRosetteSGModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref HistogramModule pModule);

    /// <summary>
    /// The swept-sine overloads (Control, Dec, FRF) are separate declarations; none shares a struct
    /// type with another overload.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SweptSineControlModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SweptSineDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref SweptSineFRFModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref VDCWaveformModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref VDCAnalysisModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref PVDAWaveformModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref PVDAnalysisModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref CorrelationModule pModule);

    /// <summary>
    /// CorrelationModuleEx is a different type from CorrelationModule, so overload resolution keeps
    /// the two layouts apart.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref CorrelationModuleEx pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref ThreeDimModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AutoCorrModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref AlarmModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref IFFTModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref ZoomFFTDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref StrainGageModule pModule);

    /// <summary>
    /// Last module type in this PF_CovertCSA run; TriggerEventModule differs from TriggerModule and
    /// has its own overload.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref TriggerEventModule pModule);

    /// <summary>
    /// Unlike PF_CovertCSA, both ints are ref here, so the native code can write integers back into
    /// the caller's variables as well as filling the struct; C# requires those locals to be
    /// assigned before the call. This run of PF_GetCSAModuleEx overloads pairs one-to-one with the
    /// PF_CovertCSA module types above.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingComplexTRKUpDownModule pModule);

    /// <summary>
    /// Orbit variant; after the call, dwModType holds whatever the native code left in it, which
    /// may differ from the value passed in.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingOrbitModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingTachoModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingAnalysisModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OrderTrackingDecExModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RawFFTModule pModule);

    /// <summary>
    /// TimeBaseModule overload; pBuffer is pinned for the call, so native reads come straight from
    /// the caller's array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref TimeBaseModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref NULLModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref CalibrationModule pModule);

    /// <summary>
    /// AverageModule overload; the struct goes in by reference and comes back with whatever the
    /// native side wrote.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AverageModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SqrtModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SquareModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AddModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SubModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DivModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref MulModule pModule);

    /// <summary>
    /// AutoPowerModule overload; dwReserved is ref, so it must be an assignable local or field, not
    /// a constant.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AutoPowerModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref CepstrumModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref TriSpectralModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref TriggerModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DecimationFilterModule pModule);

    /// <summary>
    /// FFTModule overload; its struct type matches the one in the PF_CovertCSA FFT overload, so a
    /// single local can be used with both calls.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref FFTModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RMSModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref ScrollModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref FRFModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref CompareModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref ABSModule pModule);

    /// <summary>
    /// AcquisitionModule overload with the same ref-int pattern as the rest of this run.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AcquisitionModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DifferentiationModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DoubleDifModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DoubleIntlowModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref DoubleIntModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref FreqDifModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref IntegrationlowModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref IntegrationModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref LogModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref PeakModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref PeakPeakModule pModule);

    /// <summary>
    /// OctaveModule overload; no managed validation wraps the call, so the return code is the only
    /// success signal.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref OctaveModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SRSModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref BalanceModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref BumpTestModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref BalanceDecModule pModule);

    /// <summary>
    /// SoundLevelMeterModule overload of the same export.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SoundLevelMeterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref FirFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RemezFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref IIRFilterModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RectSGStrainModule pModule);
    
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RectSGStressModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RectSGShearModule pModule);

    /// <summary>
    /// RectTwoRosetteSGModule overload; both ref ints come back possibly changed.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref RectTwoRosetteSGModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref HistogramModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SweptSineControlModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SweptSineDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref SweptSineFRFModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref VDCWaveformModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref VDCAnalysisModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref PVDAWaveformModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref PVDAnalysisModule pModule);

    /// <summary>
    /// CorrelationModule overload; the Ex variant below binds a separate layout.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref CorrelationModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref CorrelationModuleEx pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref ThreeDimModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AutoCorrModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref AlarmModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref IFFTModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref ZoomFFTDecModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref StrainGageModule pModule);

    /// <summary>
    /// Last overload in this run; the set of types covered matches the PF_CovertCSA run above it.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref TriggerEventModule pModule);

    #endregion

    #region
    /// <summary>
    /// out int is blittable, so the native side writes the count straight into the caller's
    /// variable; the value is only meaningful when the returned code reports success.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleSize(out int dwBufSize);

    /// <summary>
    /// Reads from a caller-supplied status byte array into a CSAStatus passed by reference; no
    /// length goes with the array, so it must already be as large as the native layout expects.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAStatus(byte[] CSAStatusBuf, ref CSAStatus pCSAStatus);

    /// <summary>
    /// VCSRandomModuleHost gets both a PF_GetCSAModuleEx and a PF_CovertCSA overload, with the same
    /// argument patterns as the module runs above.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref VCSRandomModuleHost pModule);

    /// <summary>
    /// The PF_CovertCSA counterpart for VCSRandomModuleHost, taking dwModType and dwPriority by
    /// value.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref VCSRandomModuleHost pModule);

    /// <summary>
    /// The host-type overloads reach the same PF_CovertCSA export; overload resolution on the
    /// struct type is all that separates them from the module overloads earlier.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref MIMO3Axis6DOFHost pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref VCSSineModuleHost pModule);

    /// <summary>
    /// HaltHassModuleHost overload; its struct is passed by reference like every other CSA type.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref HaltHassModuleHost pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref VCSMultiSineModule pModule);

    /// <summary>
    /// ConversionModule overload, paired with the PF_CovertCSA overload just below.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCSAModuleEx(byte[] pBuffer, ref int dwModType, ref int dwReserved, ref ConversionModule pModule);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_CovertCSA(byte[] pBuffer, int dwModType, int dwPriority, ref ConversionModule pModule);
    #endregion

      #region func

    /// <summary>
    /// Hands a caller array and a byte count to the library. dwSize is separate because native code
    /// sees only a pointer, so it must stay within pBuffer.Length, at most 512 for a 512-byte
    /// array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetODSBuffer(byte[] pBuffer, int dwSize);

    /// <summary>
    /// Has the same argument shape and size rule as PF_SetODSBuffer; since the byte array is pinned
    /// rather than copied, whatever the native code writes into it is visible to the caller
    /// afterwards.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetODSBuffer(byte[] pBuffer, int dwSize);

    /// <summary>
    /// Takes no arguments, so whatever it releases is held inside the library rather than in any
    /// managed array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_FreeODSBuffer();

    /// <summary>
    /// The attribute above still applies even though the block comment sits between it and the
    /// declaration. pName and pDesc are plain byte arrays, so no string conversion happens: the
    /// caller allocates them and decodes the bytes afterwards, stopping at the first zero byte when
    /// the content is zero-terminated.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:ODS文件头部读写函数
     *Parameter:
     *1.pODSHeaderWrap-ODS文件头部  可读写 
     *2.pName parameter文件名  可读写, Type: char [62]
     *3.pDesc parameter描述  可读写 Type: char [2048]
     *Remarks:
     *只可操作uint16_t  dwADC   uint16_t  dwDAC部分，如果调用设置dwADC dwDAC需重新PF_AADC和PF_DEADC
	 *如果操作文件不存在， 读写操作不会产生影响。而且bSuccess返回FALSE，可查看返回值判断是否存在。
     *此函数不更新Buffer中头部信息，调用PF_SaveODSFileHeader保存
     */
    public static extern int PF_GetODSHeader(ref ODSFileHeaderWrap pODSHeaderWrap, byte[] pName, byte[] pDesc);

    /// <summary>
    /// For writing, the caller must already have encoded the name and description into the byte
    /// arrays; the header goes in by reference, and any field the native code changes is copied
    /// back.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:ODS文件头部读写函数
     *Parameter:
     *1.pODSHeaderWrap-ODS文件头部  可读写 
     *2.pName parameter文件名  可读写, Type: char [62]
     *3.pDesc parameter描述  可读写 Type: char [2048]
     *Remarks:
     *只可操作 uint16_t  dwADC   uint16_t  dwDAC部分，如果调用设置dwADC dwDAC需重新PF_AADC和PF_DEADC
	 *如果操作文件不存在， 读写操作不会产生影响。而且bSuccess返回FALSE，可查看返回值判断是否存在。
     *此函数不更新Buffer中头部信息，调用PF_SaveODSFileHeader保存
     */
    public static extern int PF_SetODSHeader(ref ODSFileHeaderWrap pODSHeaderWrap, byte[] pName, byte[] pDesc);

    /// <summary>
    /// nNum is an index passed by value; the dimension struct is filled through its reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetPhysicalDimension(int nNum, ref AoPhysicalDimensionDSP pPhyDimen);

    /// <summary>
    /// Mirrors PF_GetPhysicalDimension with the same argument shape; the struct travels in by
    /// reference and comes back after the call.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetPhysicalDimension(int nNum, ref AoPhysicalDimensionDSP pPhyDimen);

    /// <summary>
    /// No capacity goes with pUnitName, so the array must hold the longest zero-terminated name the
    /// native code may write, terminator included.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:单位操作函数
     *Parameter:
     *1.pNum-单位编号
     *2.pUnitWrap-单位
     *3.pUnitName-单位名
     *---默认类型为char, 则pUnitName字符串为终止字符串
     *Remarks:
     *从缓存区中读单位或设置单位
     */
    public static extern int PF_GetUnit(int nNum, ref AoUnitDSPWrap pUnitWrap, byte[] pUnitName);
    /// <summary>
    /// Encode the name and add a zero byte before the call: a three-letter unit needs at least four
    /// bytes, with the fourth set to zero.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:单位操作函数
     *Parameter:
     *1.pNum-单位编号
     *2.pUnitWrap-单位
     *3.pUnitName-单位名
     *---默认类型为char, 则pUnitName字符串必须终止字符串 
     *Remarks:
     *从缓存区中读单位或设置单位
     */
    public static extern int PF_SetUnit(int nNum, ref AoUnitDSPWrap pUnitWrap, byte[] pUnitName);
    /// <summary>
    /// Same shape as PF_GetUnit but with AoQuantityDSPWrap; size the name array for the longest
    /// name plus its terminator.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:量纲操作函数
     *Parameter:
     *1.nNum-量纲编号
     *2.pQuantityWrap-量纲
     *3.pQuantityName-量纲字符串
     *---默认类型为char, 则pQuantityName字符串为终止字符串 
     *Remarks:
     *从缓存区中量纲或设置量纲
     */
    public static extern int PF_GetQuantity(int nNum, ref AoQuantityDSPWrap pQuantityWrap, byte[] pQuantityName);
    /// <summary>
    /// As with PF_SetUnit, the name must end in a zero byte inside the array, for example six bytes
    /// for a five-character name.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:量纲操作函数
     *Parameter:
     *1.nNum-量纲编号
     *2.pQuantityWrap-量纲
     *3.pQuantityName-量纲字符串
     *---默认类型为char, 则pQuantityName字符串必须终止字符串 
     *Remarks:
     *从缓存区中量纲或设置量纲
     */
    public static extern int PF_SetQuantity(int nNum, ref AoQuantityDSPWrap pQuantityWrap, byte[] pQuantityName);
    /// <summary>
    /// Measurement-quantity read; the wrap is passed by reference and the name array is filled in
    /// place.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:测量数量函数
     *Parameter:
     *1.nNum-测量数量编号
     *2.pMesurementQuantityWrap-测量数量
     *3.pMesurementQuantityName-测量数量字符串
     *---默认类型为char, 则pMesurementQuantityName字符串为终止字符串 
     *Remarks:
     *从缓存区中读测量数量或设置测量数量
     */
    public static extern int PF_GetMesurementQuantity(int nNum, ref AoMesurementQuantityDSPWrap pMesurementQuantityWrap, byte[] pMesurementQuantityName);

    /// <summary>
    /// Measurement-quantity write; the name bytes must be zero-terminated inside the array before
    /// the call.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:测量数量函数
     *Parameter:
     *1.nNum-测量数量编号
     *2.pMesurementQuantityWrap-测量数量
     *3.pMesurementQuantityName-测量数量字符串
     *---默认类型为char, 则pMesurementQuantityName字符串必须终止字符串 
     *Remarks:
     *从缓存区中读测量数量或设置测量数量
     */
    public static extern int PF_SetMesurementQuantity(int nNum, ref AoMesurementQuantityDSPWrap pMesurementQuantityWrap, byte[] pMesurementQuantityName);
    /// <summary>
    /// Takes an index by value, an AoSubmatrixDSPWrap by reference and a name array, in that order.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:子矩阵函数
     *Parameter:
     *1.nNum-子矩阵编号
     *2.pMesurementQuantityWrap-子矩阵
     *3.pMesurementQuantityName-子矩阵字符串
     *---默认类型为char, 则pMesurementQuantityName字符串为终止字符串
     *Remarks:
     *从缓存区中读子矩阵或设置子矩阵
     */
    public static extern int PF_GetSubmatrix(int nNum, ref AoSubmatrixDSPWrap pSubmatrixWrap, byte[] pSubmatrixName);
    /// <summary>
    /// Submatrix write with the same argument order; the name array must already hold its
    /// zero-terminated bytes.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:子矩阵函数
     *Parameter:
     *1.nNum-子矩阵编号
     *2.pMesurementQuantityWrap-子矩阵
     *3.pMesurementQuantityName-子矩阵字符串
     *---默认类型为char, 则pMesurementQuantityName字符串必须终止字符串 
     *Remarks:
     *从缓存区中读子矩阵或设置子矩阵
     */
    public static extern int PF_SetSubmatrix(int nNum, ref AoSubmatrixDSPWrap pSubmatrixWrap, byte[] pSubmatrixName);
    /// <summary>
    /// There is no name array here, only the column struct. Since the range starts at 1, 16 is the
    /// last valid index and 0 falls outside it.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道矩阵独立子矩阵列函数
     *Parameter:
     *1.nNum-通道矩阵独立子矩阵列编号，1-16，共16个通道矩阵独立子矩阵列
     *2.pLocalColumn-独立子矩阵列
     *Remarks:
     *从缓存区中读通道矩阵独立子矩阵列或设置独立子矩阵列
     */
    public static extern int PF_GetIndependentLocalColumn(int nNum, ref AoLocalColumnDSP pLocalColumn);

    /// <summary>
    /// Writes a column with the same one-based index rule as the getter above.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道矩阵独立子矩阵列函数
     *Parameter:
     *1.nNum-通道矩阵独立子矩阵列编号，1-16，共16个通道矩阵独立子矩阵列
     *2.pLocalColumn-独立子矩阵列
     *Remarks:
     *从缓存区中读通道矩阵独立子矩阵列或设置独立子矩阵列
     */
    public static extern int PF_SetIndependentLocalColumn(int nNum, ref AoLocalColumnDSP pLocalColumn);
    /// <summary>
    /// Writes the count straight into the caller's uint through out; there is no buffer argument,
    /// so the value comes from the library's internal state.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道数操作函数
     *Parameter:
     *1.pdwNum-通道数指针
     *Remarks:
     *从缓存区中和设置到缓存区中
     */
    public static extern int PF_GetChannelNum(out uint pdwNum);
    /// <summary>
    /// Passes the count by value; nothing comes back except the returned code.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道数操作函数
     *Parameter:
     *1.dwNum-通道数
     *Remarks:
     *设置到缓存区中
     */
    public static extern int PF_SetChannelNum(uint dwNum);
    /// <summary>
    /// Only a pointer to pBuffer reaches native code, so dwAddress plus dwSize must stay within
    /// pBuffer.Length: for a 4096-byte array and dwAddress 1024, dwSize can be at most 3072. The
    /// channel-table functions below that take no array work on library-held state instead of an
    /// argument.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数
     *Parameter:
     *1.pBuffer-头部,根据数据类型为xxxDSP*
     *2.dwAddress-从Buffer中提前出偏移地址
     *2.dwSize-从Buffer中需要的大小
     *Remarks:
     *主要是把Buffer数据处理成对齐格式，
     *解约Buffer拷贝时间
     */
    public static extern int PF_CovertChannelTable(byte[] pBuffer, int dwAddress, int dwSize);
    /// <summary>
    /// Fills the header by reference from library-held state; no buffer is passed.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.pHeader-通道头部,获取通道表时用,设置时忽略
     *Remarks:
     *主要是把Buffer数据处理成对齐格式，
     *解约Buffer拷贝时间
     */
    public static extern int PF_GetChannleTableHeader(ref ChannelTableHeader pHeader);
    /// <summary>
    /// The header travels in by reference, and any field the native side changes is copied back.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.pHeader-通道头部,获取通道表时用,设置时忽略
     *Remarks:
     *主要是把Buffer数据处理成对齐格式，解约Buffer拷贝时间
     *该函数只设置通道头部，设置通道元素请调用PF_SetChannelTableElement
     */
    public static extern int PF_SetChannleTableHeader(ref ChannelTableHeader pHeader);
    /// <summary>
    /// The native side writes all three name arrays without any length argument, so each must be
    /// preallocated large enough for its zero-terminated string.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:标签操作函数
     *Parameter:
     *1.nNum-通道号 
     *2.pLabel-标签
     *3.pUnitName-单位
     *4.pQuantyName-量纲
     *---默认类型为char, 则pLabel/pUnitName/pQuantyName字符串为终止字符串
     *Remarks:
     *从缓存区中读标签或设置标签
     */
    public static extern int PF_GetLabel(int nNum, byte[] pLabel, byte[] pUnitName, byte[] pQuantyName);
    /// <summary>
    /// For setting, each of the three arrays must already hold the zero-terminated encoding of its
    /// string.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:标签操作函数
     *Parameter:
     *1.nNum-通道号 
     *2.pLabel-标签
     *3.pUnitName-单位
     *4.pQuantyName-量纲
     *---??? 默认类型为char, 则pLabel/pUnitName/pQuantyName字符串必须终止字符串
     *Remarks:
     *从缓存区中读标签或设置标签
     */
    public static extern int PF_SetLabel(int nNum, byte[] pLabel, byte[] pUnitName, byte[] pQuantyName);
    /// <summary>
    /// nNum is a zero-based channel index, unlike the one-based column index of
    /// PF_GetIndependentLocalColumn; for a four-channel table, the valid values are 0 to 3.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表元素内容函数
     *Parameter:
     *1.nNum-通道号 0-15
     *2.pElement-Wrap数据
     *Remarks:
     *根据PF_GetChannelNum设置的参数，从缓存中读取一定数量的通道内容。
     *从缓存中读 通道表元素内容 或 设置 通道表元素内容【不包括pLabel pUnitName pQuantyName】到缓存区中。
     *需要调用Unit Quantity Label进行设置
     *通道参数没有实际含义的均按照MEGA32的情况加入默认值写入
     */
    public static extern int PF_GetChannelTableElement(int nNum, ref ChannelTableElemWrap pElement);

    /// <summary>
    /// The element wrap goes in by reference; name fields are set through their own calls and are
    /// not part of this struct.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表元素内容函数
     *Parameter:
     *1.nNum-通道号 0-15
     *2.pElement-Wrap数据
     *Remarks:
     *根据PF_GetChannelNum设置的参数，从缓存中读取一定数量的通道内容。
     *从缓存中读 通道表元素内容 或 设置 通道表元素内容【不包括pLabel pUnitName pQuantyName】到缓存区中。
     *需要调用Unit Quantity Label进行设置
     *通道参数没有实际含义的均按照MEGA32的情况加入默认值写入
     */
    public static extern int PF_SetChannelTableElement(int nNum, ref ChannelTableElemWrap pElement);

    /// <summary>
    /// Returns the byte count through a ref int, so pass an assigned local; that count sizes the
    /// array given to PF_GetChannelTableBuffer.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:获得缓存区中有效数据函数
     *Parameter:
     *1.pdwSize-缓存区中包含头部和元素通道数据的大小
     *Remarks:
     *主要用于buf2Struct的获取后，buf2File的内容多少。
     */
    public static extern int PF_GetChannelTableSize(ref int pdwSize);

    /// <summary>
    /// pdwSize is ref: the array's capacity goes in, and the native code may change the value on
    /// return. Allocating 2048 bytes from PF_GetChannelTableSize and then passing 2048 here keeps
    /// the array and the count consistent.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:获得缓存区中有效数据函数
     *Parameter:
     *1.pBuffer-需要保存数据的地址
     *2.pdwSize-输入的大小
     *Remarks:
     *用于存储伸出缓存中有效数据
     */
    public static extern int PF_GetChannelTableBuffer(byte[] pBuffer, ref int pdwSize);

    /// <summary>
    /// The name array comes before the struct here, the reverse of PF_GetUnit, so the compiler
    /// rejects a call written in the other family's order.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementUnit(int nNum, byte[] pUnitName, ref AoUnitDSPWrap pUnit);

    /// <summary>
    /// Per-element quantity read, with the same name-first argument order as PF_GetElementUnit.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementQuantity(int nNum, byte[] pQuantyName, ref AoQuantityDSPWrap pQuantity);

    /// <summary>
    /// Per-element physical dimension, indexed by nNum and filled through the reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementPhysicalDimension(int nNum, ref AoPhysicalDimensionDSP pPhysicalDimension);

    /// <summary>
    /// Per-element unit write; the name array needs its terminating zero byte inside the array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementUnit(int nNum, byte[] pUnitName, ref AoUnitDSPWrap pUnit);

    /// <summary>
    /// Per-element quantity write, following the same name-first order.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementQuantity(int nNum, byte[] pQuantyName, ref AoQuantityDSPWrap pQuantity);

    /// <summary>
    /// Per-element physical dimension write; the struct goes in by reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementPhysicalDimension(int nNum, ref AoPhysicalDimensionDSP pPhysicalDimension);

    /// <summary>
    /// Unlike the channel-table functions, the status functions take their source array on every
    /// call instead of reading library-held state.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道状态头部解析函数
     *Parameter:
     *1.headBuffer-通道状态内存区头部
     *2.head-通道状态内存区头部
     *Remarks:
     *主要是解析通道头部。
     */
    public static extern int PF_GetChannelStatusHeader(byte[] headBuffer, ref ChannelStatusHeader head);

    /// <summary>
    /// num is passed by value, and the parsed element is written into status by reference;
    /// statusBuffer must cover the requested element, since no length is passed.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道状态解析函数
     *Parameter:
     *1.statusBuffer-通道状态内存区
     *2.num-第几个通道状态通道元素
     *3.status-解析出的通道状态元素
     *Remarks:
     *主要是解析通道状态元素。
     */
    public static extern int PF_GetChannelStatusElement(byte[] statusBuffer, int num, ref ChannelStatus status);

    /// <summary>
    /// Ex count read; the out uint is written directly by native code.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道数操作函数
     *Parameter:
     *1.pdwNum-通道数指针
     *Remarks:
     *从缓存区中通道数
     */
    public static extern int PF_GetChannelNumEx(out uint pdwNum);

    /// <summary>
    /// Ex count write, passed by value.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道数操作函数
     *Parameter:
     *1.dwNum-通道数
     *Remarks:
     *设置到缓存区中通道数
     */
    public static extern int PF_SetChannelNumEx(uint dwNum);

    /// <summary>
    /// The offset rule is the same as for PF_CovertChannelTable: dwAddress plus dwSize must fit
    /// inside pBuffer. A 20000-byte array starting at 16384 leaves at most 3616 bytes.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:解析通道函数
     *Parameter:
     *1.pBuffer-输入通道缓有容
     *2.dwAddress-
     *2.dwSize-输入通道缓存大小
     *3.dwType-Spider类型--SPIDER_LIMIT_NUMS_12 or SPIDER_LIMIT_NUMS_32
     *Remarks:
     *解析成特定结构体，通过相关设置获取通道表
     *pBuffer可以为配置文件头部16384之后内容 和 通道表
     *需与PF_GetChannelTableSizeEx函数结合使用
     */
    public static extern int PF_CovertChannelTableEx(byte[] pBuffer, int dwAddress, int dwSize);

    /// <summary>
    /// Ex header read, using the same ChannelTableHeader type as the non-Ex functions.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.pHeader-通道头部,获取通道表时用,设置时忽略
     *Remarks:
     *主要是把Buffer数据处理成对齐格式，解约Buffer拷贝时间
     */
    public static extern int PF_GetChannleTableHeaderEx(ref ChannelTableHeader pHeader);

    /// <summary>
    /// Ex header write; the header is passed by reference and copied back.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.pHeader-通道头部,获取通道表时用,设置时忽略
     *Remarks:
     *主要是把Buffer数据处理成对齐格式，解约Buffer拷贝时间
	 *该函数只设置通道头部，设置通道元素请调用PF_SetChannelTableElementEx
     */
    public static extern int PF_SetChannleTableHeaderEx(ref ChannelTableHeader pHeader);

    /// <summary>
    /// Has the same three-array shape as PF_GetLabel; the arrays carry no length, so size them for
    /// the widest content the native side may write.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.nNum-通道号 
     *2.pLabel-标签
     *3.pUnitName-单位
     *4.pQuantyName-量纲
     *---??? 默认类型为char, 则pLabel/pUnitName/pQuantyName字符串均是wchar_t 所以buff空间至少为sizeof(wchar_t)???
     *Remarks:
     *从缓存区中读标签或设置标签
     */
    public static extern int PF_GetLabelEx(int nNum, byte[] pLabel, byte[] pUnitName, byte[] pQuantyName);
    /// <summary>
    /// Ex label write; every array must hold its encoded content before the call.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换函数头部函数
     *Parameter:
     *1.nNum-通道号 
     *2.pLabel-标签
     *3.pUnitName-单位
     *4.pQuantyName-量纲
     *---??? 默认类型为char, 则pLabel/pUnitName/pQuantyName字符串均是wchar_t 所以buff空间至少为sizeof(wchar_t)???
     *Remarks:
     *从缓存区中读标签或设置标签
     */
    public static extern int PF_SetLabelEx(int nNum, byte[] pLabel, byte[] pUnitName, byte[] pQuantyName);

    /// <summary>
    /// Uses SpiderChannelTableElemWrap and a range of 0 to 31, so code moving from
    /// PF_GetChannelTableElement must also switch the struct type, not just the function name.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表元素内容函数
     *Parameter:
     *1.nNum-通道号 0-31
     *2.pElement-Wrap数据
     *Remarks:
     *根据PF_GetChannelNum设置的参数，从缓存中读取一定数量的通道内容。
     *从缓存中读 通道表元素内容 或 设置 通道表元素内容【不包括pLabel pUnitName pQuantyName】到缓存区中。
     *需要调用Unit Quantity Label进行设置
     *通道参数没有实际含义的均按照MEGA32的情况加入默认值写入
     */
    public static extern int PF_GetChannelTableElementEx(int nNum, ref SpiderChannelTableElemWrap pElement);

    /// <summary>
    /// Ex element write; the wrap goes in by reference and any native changes come back.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表元素内容函数
     *Parameter:
     *1.nNum-通道号 0-31
     *2.pElement-Wrap数据
     *Remarks:
     *根据PF_GetChannelNum设置的参数，从缓存中读取一定数量的通道内容。
     *从缓存中读 通道表元素内容 或 设置 通道表元素内容【不包括pLabel pUnitName pQuantyName】到缓存区中。
     *需要调用Unit Quantity Label进行设置
     *通道参数没有实际含义的均按照MEGA32的情况加入默认值写入
     */
    public static extern int PF_SetChannelTableElementEx(int nNum, ref SpiderChannelTableElemWrap pElement);

    /// <summary>
    /// Ex size query; pass an assigned local, because the parameter is ref.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:获得缓存区中有效数据函数
     *Parameter:
     *1.pdwSize-缓存区中包含头部和元素通道数据的大小
     *Remarks:
     *主要用于buf2Struct的获取后，buf2File的内容多少。
     */
    public static extern int PF_GetChannelTableSizeEx(ref int pdwSize);

    /// <summary>
    /// Same capacity-in, size-out contract as PF_GetChannelTableBuffer, for the Ex table.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:获得缓存区中有效数据函数
     *Parameter:
     *1.pBuffer-需要保存数据的地址
     *2.pdwSize-输入的大小
     *Remarks:
     *用于存储伸出缓存中有效数据
     */
    public static extern int PF_GetChannelTableBufferEx(byte[] pBuffer, ref int pdwSize);

    /// <summary>
    /// The Ex element accessors keep the name-first argument order of their non-Ex counterparts.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementUnitEx(int nNum, byte[] pUnitName, ref AoUnitDSPWrap pUnit);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementQuantityEx(int nNum, byte[] pQuantyName, ref AoQuantityDSPWrap pQuantity);

    /// <summary>
    /// Ex physical dimension read by element index.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetElementPhysicalDimensionEx(int nNum, ref AoPhysicalDimensionDSP pPhysicalDimension);

    /// <summary>
    /// Ex per-element unit write; the name array must be zero-terminated.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementUnitEx(int nNum, byte[] pUnitName, ref AoUnitDSPWrap pUnit);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementQuantityEx(int nNum, byte[] pQuantyName, ref AoQuantityDSPWrap pQuantity);

    /// <summary>
    /// Ex physical dimension write by element index.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetElementPhysicalDimensionEx(int nNum, ref AoPhysicalDimensionDSP pPhysicalDimension);

    /// <summary>
    /// Stores a ChannelTableHeader, the same type the channel-table functions use, through a
    /// reference with no buffer argument.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换为二进制数据函数头部函数
     *Parameter:
     *1.pChannelTableHeader-通道头部
     *Remarks:
     *设置到缓存区中
     */
    public static extern int PF_SetODSChannelHeader(ref ChannelTableHeader pChannelTableHeader);

    /// <summary>
    /// Takes the element wrap and its three name arrays in one call, rather than through separate
    /// label calls.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:通道表转换为二进制数据函数头部函数
     *Parameter:
     *1.nNum-通道号 0-31
     *2.pChannelTableHeader-通道头部
     *3.pLabel-标签
     *4.pUnitName-单位
     *5.pQuantityName-量纲
     *Remarks:
     *设置到缓存区中
     */
    public static extern int PF_SetODSChannelElement(int nNum, ref SpiderChannelTableElemWrap pElement, byte[] pLabel, byte[] pUnitName, byte[] pQuantityName);

    /// <summary>
    /// Writes the element size into a ref int; callers allocate pFileElementBuffer from it.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表操作函数
     *Parameter:
     *1.pdwSize-文件列表元素内容指针大小
     *Remarks:
     *从缓存区中获取文件列表元素内容
     */
    public static extern int PF_GetRecordFileListElementSize(ref int pdwSize);

    /// <summary>
    /// The header struct is filled by reference, and pListHeaderBuffer is pinned, so both can carry
    /// results back to the caller.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表头部内容函数
     *Parameter:
     *1.pHeader-文件列表头部内容, listSize为文件大小
     *3.pListHeaderBuffer-文件列表缓存句柄指针buffer大小>=dwSize
     *Remarks:
     *从缓存文件列表头部内容
     */
    public static extern int PF_GetRecordFileListHeader(ref FileListHeader pHeader, byte[] pListHeaderBuffer);

    /// <summary>
    /// Element buffers of this kind are also passed to the label and GUID functions below, which
    /// take different parts from them.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表元素内容函数
     *Parameter:
     *1.pFileElementWrap-文件列表文件列表元素内容, variableSize为实际使用大小
     *3.pFileElementBuffer-文件列表元素内容缓存指针 buffer大小>=dwSize
     *Remarks:
     *从缓存中获取文件列表中非文件名和简介信息
     */
    public static extern int PF_GetRecordFileListElement(ref FileListElemWRAP pFileElementWrap, byte[] pFileElementBuffer);

    /// <summary>
    /// No capacity goes with either name array, so allocate both large enough for their
    /// zero-terminated content.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表中文件名和描述函数
     *Parameter:
     *1.pFileName-文件名, 
     *2.pDescription-简介 
     *3.pFileElementBuffer-文件列表元素内容缓存指针序号
     *---char 终止符号的字符串
     *Remarks:
     *从缓存中获取文件列表元素内容中文件名文件名和简介信息
     */
    public static extern int PF_GetRecordFileListElementLabel(byte[] pFileName, byte[] pDescription, byte[] pFileElementBuffer);

    /// <summary>
    /// The GUID comes back through a DSPGuid passed by reference; the element buffer is only
    /// passed, with no size.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表元素中GUID信息函数
     *Parameter:
     *1.pGuid-GUID指针
     *3.pFileElementBuffer-文件列表元素内容缓存指针
     *Remarks:
     *通过文件列表元素内容从缓存中获取GUID信息
     */
    public static extern int PF_GetRecordFileListElementGUID(ref DSPGuid pGuid, byte[] pFileElementBuffer);

    /// <summary>
    /// The wrap, name, description and element buffer all go in one call; the name arrays must
    /// already hold their encoded text.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表操作函数
     *Parameter:
     *1.pFileElementWrap-文件列表元素内容
     *2.pFileName-文件名
     *3.pDescription-简介
     *4.pFileElementBuffer-文件列表元素内容缓存句柄指针
     *Remarks:
     *设置文件列表元素内容，更新缓存
     */
    public static extern int PF_SetRecordFileListElement(ref FileListElemWRAP pFileElementWrap, byte[] pFileName, byte[] pDescription, byte[] pFileElementBuffer);

    /// <summary>
    /// Same sequence as the record file list functions above, but with the SpiderFileList* struct
    /// types.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表操作函数
     *Parameter:
     *1.pdwSize-文件列表元素内容指针大小
     *Remarks:
     *从缓存区中获取文件列表元素内容
     */
    public static extern int PF_GetSpiderRecordFileListElementSize(ref int pdwSize);

    /// <summary>
    /// The header is filled by reference, and the list header buffer must be at least the reported
    /// size.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表头部内容函数
	 *
	 *Parameter:
     *1.pHeader-文件列表头部内容
     *3.pListHeaderBuffer-文件列表缓存句柄指针buffer大小>=dwSize
     *Remarks:
     *从缓存文件列表头部内容
     */
    public static extern int PF_GetSpiderRecordFileListHeader(ref SpiderFileListHeader pHeader, byte[] pListHeaderBuffer);

    /// <summary>
    /// Element read into SpiderFileListElemWRAP by reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表元素内容函数
     *Parameter:
     *1.pHeader-文件列表元素内容
     *3.pFileElementBuffer-文件列表元素内容缓存指针 buffer大小>=dwSize
     *Remarks:
     *从缓存中获取文件列表中非文件名和简介信息
     */
    public static extern int PF_GetSpiderRecordFileListElement(ref SpiderFileListElemWRAP pFileElementWrap, byte[] pFileElementBuffer);

    /// <summary>
    /// Label read; both name arrays need room for their zero-terminated strings.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表中文件名和描述函数
     *Parameter:
     *1.pFileName-文件名, 
     *2.pDescription-简介 
     *3.pFileElementBuffer-文件列表元素内容缓存指针
     *---char 终止符号的字符串
     *Remarks:
     *从缓存中获取文件列表元素内容中文件名文件名和简介信息
     */
    public static extern int PF_GetSpiderRecordFileListElementLabel(byte[] pFileName, byte[] pDescription, byte[] pFileElementBuffer);

    /// <summary>
    /// GUID read from the element buffer into a DSPGuid passed by reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表元素中GUID信息函数
     *Parameter:
     *1.pGuid-GUID指针
     *3.pFileElementBuffer-文件列表元素内容缓存指针
     *Remarks:
     *通过文件列表元素内容从缓存中获取GUID信息
     */
    public static extern int PF_GetSpiderRecordFileListElementGUID(ref DSPGuid pGuid, byte[] pFileElementBuffer);

    /// <summary>
    /// Element write with names; SpiderFileListElemWRAP goes in by reference.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    /*
     *Name:文件列表操作函数
     *Parameter:
     *1.pFileElementWrap-文件列表元素内容
     *2.pFileName-文件名
     *3.pDescription-简介
     *4.pFileElementBuffer-文件列表元素内容缓存句柄指针
     *Remarks:
     *设置文件列表元素内容，更新缓存
     */
    public static extern int PF_SetSpiderRecordFileListElement(ref SpiderFileListElemWRAP pFileElementWrap, byte[] pFileName, byte[] pDescription, byte[] pFileElementBuffer);

    #endregion


    #region simulation calibration file

    /// <summary>
    /// WinCE binding; P/Invoke resolves a binding only when it is first called, so on desktop
    /// Windows QueryDiskFreeSpace never calls it and coredll.dll is never loaded.
    /// </summary>
    [DllImport("coredll.dll")]
    private extern static bool GetDiskFreeSpaceEx(string directoryName, ref Int64 freeBytesAvailable, ref Int64 totalBytes, ref Int64 totalFreeBytes);

    /// <summary>
    /// Desktop binding under another managed name, mapped to the Win32 export by EntryPoint;
    /// CharSet.Auto picks the Unicode export on NT-based Windows. On success the three refs receive
    /// bytes free to the calling user, total bytes and total free bytes.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetDiskFreeSpaceEx", CharSet = CharSet.Auto, SetLastError = true)]
    private extern static bool GetDiskFreeSpaceExDesktop(string directoryName, ref Int64 freeBytesAvailable, ref Int64 totalBytes, ref Int64 totalFreeBytes);

    /// <summary>
    /// Dispatches on Environment.OSVersion.Platform, so only one of the two bindings is ever called
    /// in a process; it returns false when the Win32 call fails.
    /// </summary>
    private static bool QueryDiskFreeSpace(string directoryName, ref Int64 freeBytesAvailable, ref Int64 totalBytes, ref Int64 totalFreeBytes)
    {
      if (Environment.OSVersion.Platform == PlatformID.WinCE)
        return GetDiskFreeSpaceEx(directoryName, ref freeBytesAvailable, ref totalBytes, ref totalFreeBytes);
      return GetDiskFreeSpaceExDesktop(directoryName, ref freeBytesAvailable, ref totalBytes, ref totalFreeBytes);
    }

    /// <summary>
    /// Bundles the three 64-bit values so the public helpers can pass its fields by reference; a
    /// new instance starts with all three at zero.
    /// </summary>
    internal struct DiskFreeSpace
    {
      /// <summary>
      /// Free bytes available to the calling user; with disk quotas this can be lower than
      /// TotalFreeBytes.
      /// </summary>
      public Int64 FreeBytesAvailable;
      public Int64 TotalBytes;
      public Int64 TotalFreeBytes;
    }

    /// <summary>
    /// Returns 0 when the query fails, and no exception is thrown, so callers can't tell a failure
    /// from a reported size of 0.
    /// </summary>
    public static long GetDiskTotalSize(string directoryName)
    {
      DiskFreeSpace diskFreeSpace = new DiskFreeSpace();
      // A fresh struct per call keeps the helper free of shared state between concurrent calls.
      if (QueryDiskFreeSpace(directoryName, ref diskFreeSpace.FreeBytesAvailable, ref diskFreeSpace.TotalBytes, ref diskFreeSpace.TotalFreeBytes))
        return diskFreeSpace.TotalBytes;
      else
        return 0;
    }
    /// <summary>
    /// Returns the caller-available free space rather than TotalFreeBytes, and 0 on failure.
    /// </summary>
    public static long GetDiskFreeSize(string directoryName)
    {
      DiskFreeSpace diskFreeSpace = new DiskFreeSpace();
      if (QueryDiskFreeSpace(directoryName, ref diskFreeSpace.FreeBytesAvailable, ref diskFreeSpace.TotalBytes, ref diskFreeSpace.TotalFreeBytes))
        return diskFreeSpace.FreeBytesAvailable;
      else
        return 0;
    }

    /// <summary>
    /// Copies size bytes from data starting at startIndex and marshals them into a T, returning
    /// null instead of throwing when data is too short or marshaling fails. Marshal.SizeOf and the
    /// length check sit outside the try, so an unsupported T or a null data throws to the caller.
    /// </summary>
    public static T? GetStructure<T>(byte[] data, int startIndex = 0) where T : struct
    {
      Type t = typeof(T);

      // Marshal.SizeOf gives the unmanaged size, which can differ from the managed size because of
      // packing and marshaling attributes.
      int size = Marshal.SizeOf(t);
      // A 16-byte struct at startIndex 4 needs data.Length of at least 20, so a 19-byte array
      // returns null without copying anything.
      if (data.Length < size + startIndex)
        return null;

      // Unmanaged scratch memory for PtrToStructure; it is allocated before the try and freed in
      // finally on every path once allocated.
      IntPtr structPtr = Marshal.AllocHGlobal(size);

      try
      {
        // A negative startIndex passes the check above but makes Marshal.Copy throw, which the
        // catch turns into null.
        Marshal.Copy(data, startIndex, structPtr, size);
        // PtrToStructure builds a boxed T from the copied bytes, and the cast unboxes it into the
        // nullable result.
        return (T)Marshal.PtrToStructure(structPtr, t);
      }
      catch (Exception e)
      {
        // Failures are only traced, so a null result carries no reason; the Trace output is where
        // to find it.
        Trace.WriteLine(e);
        return null;
      }
      finally
      {
        Marshal.FreeHGlobal(structPtr);
      }
    }

    /// <summary>
    /// Inverse of GetStructure: marshals an object with a marshalable layout into a new array of
    /// exactly Marshal.SizeOf bytes, for example 16 bytes for a struct holding two doubles. It
    /// returns null if marshaling throws, while a null structObj throws from Marshal.SizeOf before
    /// the try.
    /// </summary>
    public static byte[] GetBytes(object structObj)
    {
      int size = Marshal.SizeOf(structObj);
      IntPtr buffer = Marshal.AllocHGlobal(size);
      try
      {
        // fDeleteOld is false because the block is freshly allocated and holds no earlier
        // structure whose contents would need releasing.
        Marshal.StructureToPtr(structObj, buffer, false);
        byte[] bytes = new byte[size];
        Marshal.Copy(buffer, bytes, 0, size);
        return bytes;
      }
      catch (Exception e)
      {
        Trace.WriteLine(e);
        // Same policy as GetStructure: the exception is traced and null returned, so callers must
        // null-check the array.
        return null;
      }
      finally
      {
        Marshal.FreeHGlobal(buffer);
      }
    }

    /// <summary>
    /// The calibration byte array is passed on every call rather than held in library state; the
    /// header comes back through out along with the name and description arrays.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCalibrationValidateFileHeader(byte[] lpCalibBuffer, out Spider.tagCalibrationValidationFileHeaderWrap pHeder, byte[] pName, byte[] pDesc);

    /// <summary>
    /// Same argument list as the getter, including the out header.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetCalibrationValidateFileHeader(byte[] lpCalibBuffer, out Spider.tagCalibrationValidationFileHeaderWrap pHeder, byte[] pName, byte[] pDesc);

    /// <summary>
    /// nRange is optional with a default of 0, which the C# compiler writes into each call site, so
    /// changing the default here affects callers only once they are recompiled.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetValidateInputCalibrateSet(byte[] lpCalibBuffer, int nIndex, out Spider.tagInputValidation pInput, int  nRange=0);

    /// <summary>
    /// Takes no range argument, unlike the getter just above.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetValidateInputCalibrateSet(byte[] lpCalibBuffer, int nIndex, out Spider.tagInputValidation pInput);

    /// <summary>
    /// Optional nInputRange defaults to 1 here, not 0 as in the input getter, so leaving it out
    /// gives different values for inputs and outputs.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetValidateOutputCalibrateSet(byte[] lpCalibBuffer, int nIndex, out Spider.tagOutputValidation pOutput, int nInputRange=1);

    /// <summary>
    /// Same default of 1 as the output getter.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetValidateOutputCalibrateSet(byte[] lpCalibBuffer, int nIndex, out Spider.tagOutputValidation pOutput, int nInputRange=1);

    /// <summary>
    /// Calibration header read, with the same array, out struct and name-array pattern as the
    /// validation header.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetCalibrationFileHeader(byte[] lpCalibBuffer, out Spider.tagCalibrationFileHeaderWrap pHeder, byte[] pName, byte[] pDesc);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetCalibrationFileHeader(byte[] lpCalibBuffer, out Spider.tagCalibrationFileHeaderWrap pHeder, byte[] pName, byte[] pDesc);

    /// <summary>
    /// The order here is range then index, the reverse of the validation functions above, which
    /// take index first and then an optional range.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetInputCalibrateSet(byte[] lpCalibBuffer, int nRange, int nIndex, out Spider.tagInputCalibrationSet pInput);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetInputCalibrateSet(byte[] lpCalibBuffer, int nRange, int nIndex, out Spider.tagInputCalibrationSet pInput);

    /// <summary>
    /// Output calibration set, in the same range-then-index order.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_GetOutputCalibrateSet(byte[] lpCalibBuffer, int nRange, int nIndex, out Spider.tagOutputCalibrationSet pOutput);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern int PF_SetOutputCalibrateSet(byte[] lpCalibBuffer, int nRange, int nIndex, out Spider.tagOutputCalibrationSet pOutput);

    #endregion

    #region buf2struct and struct2buf

    /// <summary>
    /// Each PF_Buff2Struct binding reaches the same export, taking the struct by reference first,
    /// then the source array and a byte count that must fit inside that array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.CECORIGDATAINFO pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.CECTraceInfo pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.OutputParamStruct pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.SpiderHWordTime pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.SpiderH_PID_Settings pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.SpiderPIDSetting pStruct, byte[] pBuffer, int size);

    /// <summary>
    /// PF_Struct2Buff reverses the order: destination array first, then the struct, then the count;
    /// the array is pinned, so the bytes written land in the caller's array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.SpiderPIDSetting pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.OutputParamStruct pStruct, int size);

    /// <summary>
    /// BufferHeader has both directions bound, so it can round-trip through a byte array.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref BufferHeader pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref BufferHeader pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.REALTIMESTATUSWRAP pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.REALTIMESTATUSWRAP pStruct, int size);

    /// <summary>
    /// DSAParam read; its write counterpart follows further down.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref DSAParam pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref ExpDisplayParam pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.ArbitaryWaveParamHead pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.LongWaveFileHeader pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref DSAParam pStruct, int size);

    /// <summary>
    /// NAS disk info pair; the struct layout must match on both directions, because the same
    /// managed type is used for each.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.NASLogicDiskInfo pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.NASLogicDiskInfo pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.NASUsbDeviceInfo pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.NASUsbDeviceInfo pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.NASAppSettings pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.NASAppSettings pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.NASSystemSettings pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.NASSystemSettings pStruct, byte[] pBuffer, int size);

    /// <summary>
    /// IPConfig round trip through the same two exports.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.IPConfig pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.IPConfig pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.SYSTEMTIME pStruct, int size);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.SYSTEMTIME pStruct, byte[] pBuffer, int size);

    /// <summary>
    /// The struct is passed by reference, and the byte count is given as an int.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Struct(ref Spider.ContinueUnfinishedTestStruct pStruct, byte[] pBuffer, int size);

    /// <summary>
    /// EntryPoint maps this descriptively named method onto the PF_Buff2Struct export; it reaches
    /// the same code as the overloads, only with a DSPHEAD argument.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2DSPHead(ref Spider.DSPHEAD pStruct, byte[] pBuffer, int size);

    /// <summary>
    /// Writes a DSPHEAD through the PF_Struct2Buff export under its own managed name.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_DSPHead2Buff(byte[] pBuffer, ref Spider.DSPHEAD pStruct, int size);

    /// <summary>
    /// SYSTEMTIME2 read, bound to PF_Buff2Struct by EntryPoint.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2SystemTime(ref Spider.SYSTEMTIME2 pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_SystemTime2Buff(byte[] pBuffer, ref Spider.SYSTEMTIME2 pStruct, int size);

    /// <summary>
    /// Output validation read, bound to PF_Buff2Struct by EntryPoint.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2OutputValue(ref Spider.tagOutputValidationSecond pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_OutputValue2Buff(byte[] pBuffer, ref Spider.tagOutputValidationSecond pStruct, int size);

    /// <summary>
    /// The byte count is a uint here, so callers pass an unsigned value, for example from
    /// Marshal.SizeOf cast to uint.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.InitialInfo pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.InitialInfoForSpiderM pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.InitialInfoExpand pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.InitialInfoExpandEx pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.ContinueUnfinishedTestStruct pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref SpiderChannelTableElemWrap pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.ShockParameters pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern int PF_Struct2Buff(byte[] pBuffer, ref Spider.IPADSettingHeader pStruct, uint nsize);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.DigitalOutputBeforeTestStartStruct pStruct, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.OctaveControlParam pStruct, uint size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.RCMScheduleDSP pStruct, int size);

    /// <summary>
    /// Reports the hardware block size; PF_Buff2Hardware and PF_Hardware2Buff take no size, so the
    /// array passed to them must be at least this many bytes.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_GetHardwareSize")]
    public static extern int PF_GetHardwareSize(ref uint value);

    /// <summary>
    /// The struct comes first, the array second, and no length is passed.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Hardware(ref Spider.HARDWARECONFIG pStruct, byte[] pBuffer);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Hardware2Buff")]
    public static extern Int64 PF_Hardware2Buff(byte[] pBuffer, ref Spider.HARDWARECONFIG pStruct);

    /// <summary>
    /// Software block size, used the same way for the software conversions.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_GetSoftwareSize")]
    public static extern int PF_GetSoftwareSize(ref uint value);

    [DllImport("platform.dll", SetLastError = true)]
    public static extern Int64 PF_Buff2Software(ref Spider.SOFTWARECONFIG pStruct, byte[] pBuffer);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Software2Buff")]
    public static extern Int64 PF_Software2Buff(byte[] pBuffer, ref Spider.SOFTWARECONFIG pStruct);

    /// <summary>
    /// Config block size; PF_Buff2Config and PF_Config2Buff below take no size argument.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_GetConfigSize")]
    public static extern int PF_GetConfigSize(ref uint value);

    /// <summary>
    /// The struct comes first and the array second, with no length, so the array has to hold the
    /// full size reported by PF_GetConfigSize.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Config")]
    public static extern int PF_Buff2Config(ref Spider.GLOBALCONFIG w, byte[] pBuffer);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Config2Buff")]
    public static extern int PF_Config2Buff(byte[] pBuffer, ref Spider.GLOBALCONFIG w);

    /// <summary>
    /// Option block size, which sizes the arrays for the two option conversions.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_GetOptionSize")]
    public static extern int PF_GetOptionSize(ref uint value);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Option")]
    public static extern Int64 PF_Buff2Option(ref Spider.SoftOptions pStruct, byte[] pBuffer);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Option2Buff")]
    public static extern Int64 PF_Option2Buff(byte[] pBuffer, ref Spider.SoftOptions pStruct);

    /// <summary>
    /// ConfigHeader read through the generic export with an explicit count.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2Struct(ref ConfigHeader pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref ConfigHeader pStruct, int size);

    /// <summary>
    /// RunTimeStatus read; its write counterpart follows.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2Struct(ref Spider.RunTimeStatus pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.RunTimeStatus pStruct, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2Struct(ref Spider.REALTIMESTATUS pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref Spider.REALTIMESTATUS pStruct, int size);

    /// <summary>
    /// GlobalRecordConfiguration read through the generic export.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Buff2Struct")]
    public static extern Int64 PF_Buff2Struct(ref GlobalRecordConfiguration pStruct, byte[] pBuffer, int size);

    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_Struct2Buff")]
    public static extern Int64 PF_Struct2Buff(byte[] pBuffer, ref GlobalRecordConfiguration pStruct, int size);

    /// <summary>
    /// Maps the managed name srand onto the PF_srand export of platform.dll; it has nothing to do
    /// with System.Random, and the seed is passed by value as a uint.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_srand")]
    public static extern int srand(uint seed);

    /// <summary>
    /// Maps rand onto PF_rand; whatever it returns depends on state inside the library, not on
    /// System.Random.
    /// </summary>
    [DllImport("platform.dll", SetLastError = true, EntryPoint = "PF_rand")]
    public static extern int rand();

    #endregion


  }
}
